/*
 * Properties of a device token request; AuthMethod defaults to ProofOfPossession, and an unset
 * ProofKey is written as null.
 */
using XboxAuthNet.XboxLive.Crypto;

namespace XboxAuthNet.XboxLive.Requests;

public class DeviceProperties
{
    public string AuthMethod { get; set; } = "ProofOfPossession";

    public string? Id { get; set; }

    public string? DeviceType { get; set; }

    public string? SerialNumber { get; set; }

    public string? Version { get; set; }

    public ProofKeyBody? ProofKey { get; set; }
}
