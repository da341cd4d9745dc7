using System.Text.Json.Serialization;

using XboxAuthNet.OAuth;
using XboxAuthNet.XboxLive.Crypto;
using XboxAuthNet.XboxLive.Requests;
using XboxAuthNet.XboxLive.Responses;

using MsaUserPayload = XboxAuthNet.OAuth.MicrosoftUserPayload;

namespace XboxAuthNet
{
	[JsonSourceGenerationOptions(
		GenerationMode = JsonSourceGenerationMode.Metadata)]
	[JsonSerializable(typeof(MicrosoftOAuthResponse))]
	[JsonSerializable(typeof(MsaUserPayload))]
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
	// for intermediate JSON structures
	[JsonSerializable(typeof(System.Text.Json.JsonElement))]
	[JsonSerializable(typeof(System.Text.Json.Nodes.JsonObject))]
	internal partial class XboxJsonContext : JsonSerializerContext
	{
	}
}
