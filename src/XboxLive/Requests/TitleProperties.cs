/*
 * Properties of a title token request: an RPS ticket plus a device token, with AuthMethod and
 * SiteName defaulted.
 */
using XboxAuthNet.XboxLive.Crypto;

namespace XboxAuthNet.XboxLive.Requests;

public class TitleProperties
{
    public string AuthMethod { get; set; } = "RPS";

    public string SiteName { get; set; } = "user.auth.xboxlive.com";

    public string? RpsTicket { get; set; }

    public string? DeviceToken { get; set; }

    public ProofKeyBody? ProofKey { get; set; }
}
