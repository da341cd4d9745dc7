/*
 * One entry of the xui display claims array in a user or XSTS token reply. Every claim is an
 * optional string, so a missing one reads as null.
 */
using System.Text.Json.Serialization;

namespace XboxAuthNet.XboxLive.Responses;

public class XboxAuthXuiClaims
{
    [JsonPropertyName("uhs")]
    public string? Uhs { get; set; }

    [JsonPropertyName("xid")]
    public string? Xid { get; set; }

    /// <summary>
    /// This can be absent, which the example checks before printing it.
    /// </summary>
    [JsonPropertyName("gtg")]
    public string? Gtg { get; set; }

    [JsonPropertyName("agg")]
    public string? Agg { get; set; }

    [JsonPropertyName("prv")]
    public string? Prv { get; set; }

    [JsonPropertyName("usr")]
    public string? Usr { get; set; }

    [JsonPropertyName("utr")]
    public string? Utr { get; set; }
}
