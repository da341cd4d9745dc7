using System.Text.Json.Serialization;

namespace XboxAuthNet.XboxLive.Crypto;

// the JWK of the ES256 key that signs requests; x and y are base64url
public class ProofKeyBody
{
    [JsonPropertyName("kty")]
    public string Kty { get; set; } = "EC";

    [JsonPropertyName("crv")]
    public string Crv { get; set; } = "P-256";

    [JsonPropertyName("alg")]
    public string Alg { get; set; } = "ES256";

    [JsonPropertyName("use")]
    public string Use { get; set; } = "sig";

    [JsonPropertyName("x")]
    public string? X { get; set; }

    [JsonPropertyName("y")]
    public string? Y { get; set; }
}
