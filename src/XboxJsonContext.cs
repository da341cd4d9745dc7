using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Web;
using XboxAuthNet.OAuth;
using XboxAuthNet.XboxLive.Crypto;
using XboxAuthNet.XboxLive.Requests;
using XboxAuthNet.XboxLive.Responses;

namespace XboxAuthNet;

//OAuth
[JsonSerializable(typeof(MicrosoftOAuthResponse))]
[JsonSerializable(typeof(MicrosoftUserPayload))]

//XboxLive.Responses
[JsonSerializable(typeof(XboxAuthResponse))]
[JsonSerializable(typeof(XboxSisuResponse))]
[JsonSerializable(typeof(XboxErrorResponse))]
[JsonSerializable(typeof(XboxAuthXuiClaims))]

//XboxLive.Requests
[JsonSerializable(typeof(XboxTokenRequestBody<DeviceProperties>))]
[JsonSerializable(typeof(XboxTokenRequestBody<TitleProperties>))]
[JsonSerializable(typeof(XboxUserRequestBody<RpsProperties>))]
[JsonSerializable(typeof(SignedUserRequestBody))]
[JsonSerializable(typeof(XboxUserRequestBody<XstsProperties>))]
[JsonSerializable(typeof(SisuRequestBody))]

// ProofKeyBody
[JsonSerializable(typeof(ProofKeyBody))]

// Auxiliary
// for intermediate JSON structures
[JsonSerializable(typeof(JsonElement))]
[JsonSerializable(typeof(JsonObject))]
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
internal partial class XboxJsonContext : JsonSerializerContext
{
}
