/*
 * Properties of an XSTS request: the sandbox, defaulting to RETAIL, plus user, device and title
 * tokens.
 */
namespace XboxAuthNet.XboxLive.Requests;

public class XstsProperties
{
    public string SandboxId { get; set; } = "RETAIL";

    public string[]? UserTokens { get; set; }

    public string? DeviceToken { get; set; }

    public string? TitleToken { get; set; }
}
