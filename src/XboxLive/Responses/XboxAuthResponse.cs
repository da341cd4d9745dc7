using System;
using System.Text.Json;

namespace XboxAuthNet.XboxLive.Responses;

public class XboxAuthResponse
{
    public DateTime IssueInstant { get; set; }

    public DateTime NotAfter { get; set; }

    public string? Token { get; set; }

    // "xui" for user and XSTS tokens, "xdi" for device, "xti" for title;
    // read an xui entry through XboxJsonContext.Default.XboxAuthXuiClaims
    public JsonElement DisplayClaims { get; set; }
}
