/*
 * Maps the claims of a Microsoft ID token payload by their JWT claim names. Absent string claims
 * stay null.
 */
using System.Text.Json.Serialization;

namespace XboxAuthNet.OAuth;

public class MicrosoftUserPayload
{
    [JsonPropertyName("iss")]
    public string? Iss { get; set; }

    [JsonPropertyName("aud")]
    public string? Aud { get; set; }

    [JsonPropertyName("sub")]
    public string? Sub { get; set; }

    [JsonPropertyName("oid")]
    public string? Oid { get; set; }

    [JsonPropertyName("tid")]
    public string? Tid { get; set; }

    [JsonPropertyName("name")]
    public string? Name { get; set; }

    [JsonPropertyName("preferred_username")]
    public string? PreferredUsername { get; set; }

    [JsonPropertyName("email")]
    public string? Email { get; set; }

    /// <summary>
    /// Iat and Exp are JWT NumericDate values, in seconds since the Unix epoch; long keeps them
    /// beyond the int range, and an absent claim reads as 0.
    /// </summary>
    [JsonPropertyName("iat")]
    public long Iat { get; set; }

    [JsonPropertyName("exp")]
    public long Exp { get; set; }
}
