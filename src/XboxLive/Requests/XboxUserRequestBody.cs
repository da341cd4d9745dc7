/*
 * Shared envelope of token requests: relying party, a token type defaulting to JWT, and typed
 * properties.
 */
namespace XboxAuthNet.XboxLive.Requests;

public class XboxUserRequestBody<T>
{
    public string? RelyingParty { get; set; }

    public string TokenType { get; set; } = "JWT";

    public T? Properties { get; set; }
}
