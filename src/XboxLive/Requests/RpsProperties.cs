/*
 * Properties of a user token request sent with an RPS ticket, with AuthMethod and SiteName filled
 * by default.
 */
using XboxAuthNet.XboxLive.Crypto;

namespace XboxAuthNet.XboxLive.Requests;

public class RpsProperties
{
    public string AuthMethod { get; set; } = "RPS";

    public string SiteName { get; set; } = "user.auth.xboxlive.com";

    public string? RpsTicket { get; set; }

    // set only for a signed request
    public ProofKeyBody? ProofKey { get; set; }
}
