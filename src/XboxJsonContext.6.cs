using System.Text.Json;
using System.Text.Json.Serialization;
using XboxAuthNet.OAuth;
using XboxAuthNet.XboxLive.Requests;
using XboxAuthNet.XboxLive.Responses;
using XboxAuthNet.XboxLive.Crypto;

namespace XboxAuthNet;

[JsonSourceGenerationOptions(
	GenerationMode = JsonSourceGenerationMode.Metadata
)]
[JsonSerializable(typeof(MicrosoftOAuthResponse))]
[JsonSerializable(typeof(MicrosoftUserPayload))]
[JsonSerializable(typeof(XboxAuthResponse))]
[JsonSerializable(typeof(XboxSisuResponse))]
[JsonSerializable(typeof(XboxErrorResponse))]
[JsonSerializable(typeof(XboxAuthXuiClaims))]
[JsonSerializable(typeof(XboxTokenRequestBody<DeviceProperties>))]
[JsonSerializable(typeof(XboxTokenRequestBody<TitleProperties>))]
[JsonSerializable(typeof(XboxUserRequestBody<RpsProperties>))]
[JsonSerializable(typeof(SignedUserRequestBody))]
[JsonSerializable(typeof(XboxUserRequestBody<XstsProperties>))]
[JsonSerializable(typeof(SisuRequestBody))]
[JsonSerializable(typeof(ProofKeyBody))]
[JsonSerializable(typeof(JsonElement))]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonObject))]

internal partial class XboxJsonContext : JsonSerializerContext {
}
