using System.Security.Cryptography;
using System.Text.Json;
using Microsoft.Web.WebView2.WinForms;
using System.Web;
using Microsoft.Web.WebView2.Core;
using System.Net.Http.Json;
using XboxAuthNet.OAuth;
using XboxAuthNet.XboxLive.Responses;
using XboxAuthNet.XboxLive.Crypto;
using XboxAuthNet.XboxLive.Requests;

namespace XboxAuthNet;

using System.Net.Http;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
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
internal partial class XboxJsonContext : JsonSerializerContext
{
}
