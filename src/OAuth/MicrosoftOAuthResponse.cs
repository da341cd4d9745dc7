/*
 * Holds one reply from the Microsoft OAuth token endpoint, mapped from its snake_case JSON names.
 * A success fills the token fields. A refusal fills only Error and ErrorDescription and leaves the
 * token fields null.
 */
using System.Text.Json.Serialization;

namespace XboxAuthNet.OAuth;

public class MicrosoftOAuthResponse
{
    [JsonPropertyName("access_token")]
    public string? AccessToken { get; set; }

    [JsonPropertyName("token_type")]
    public string? TokenType { get; set; }

    /// <summary>
    /// A reply without expires_in leaves this at 0, which is indistinguishable from an explicit
    /// zero.
    /// </summary>
    [JsonPropertyName("expires_in")]
    public int ExpiresIn { get; set; }

    [JsonPropertyName("scope")]
    public string? Scope { get; set; }

    [JsonPropertyName("refresh_token")]
    public string? RefreshToken { get; set; }

    [JsonPropertyName("id_token")]
    public string? IdToken { get; set; }

    [JsonPropertyName("user_id")]
    public string? UserId { get; set; }

    [JsonPropertyName("error")]
    public string? Error { get; set; }

    [JsonPropertyName("error_description")]
    public string? ErrorDescription { get; set; }
}
