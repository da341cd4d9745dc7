/*
 * Body of a SISU authorize request, whose reply is read into XboxSisuResponse; Sandbox and
 * SiteName have defaults, and an unset ProofKey is written as null.
 */
using XboxAuthNet.XboxLive.Crypto;

namespace XboxAuthNet.XboxLive.Requests;

public class SisuRequestBody
{
    // "t=" followed by the Microsoft access token
    public string? AccessToken { get; set; }

    public string? AppId { get; set; }

    public string? DeviceToken { get; set; }

    public string Sandbox { get; set; } = "RETAIL";

    public string SiteName { get; set; } = "user.auth.xboxlive.com";

    public string? RelyingParty { get; set; }

    public bool UseModernGamertag { get; set; }

    public ProofKeyBody? ProofKey { get; set; }
}
