/*
 * Reply to a SISU authorize request: the device token arrives as a plain string, while the title,
 * user and authorization tokens arrive as full token responses.
 */
namespace XboxAuthNet.XboxLive.Responses;

public class XboxSisuResponse
{
    public string? DeviceToken { get; set; }

    public XboxAuthResponse? TitleToken { get; set; }

    public XboxAuthResponse? UserToken { get; set; }

    public XboxAuthResponse? AuthorizationToken { get; set; }

    public string? WebPage { get; set; }

    public string? Sandbox { get; set; }

    public bool UseModernGamertag { get; set; }
}
