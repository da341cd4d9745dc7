/*
 * Checks, through XboxJsonContext type info, that each request and response type maps to the JSON
 * shapes written in the tests. Read tests parse literal replies and compare fields as tuples, so
 * one assertion covers a whole object. Write tests compare complete serialized strings, which pins
 * property order, defaults and null output. The last tests cover raw JSON pass-through and input
 * that is not JSON.
 */
using System;
using System.Text.Json;
using XboxAuthNet.XboxLive.Crypto;
using XboxAuthNet.XboxLive.Requests;
using Xunit;

namespace XboxAuthNet.Tests;

public class XboxJsonContextTests
{
    /// <summary>
    /// Every call uses this one context's type info, and each of its properties selects the target
    /// type.
    /// </summary>
    private static readonly XboxJsonContext Context = XboxJsonContext.Default;

    [Fact]
    public void ReadsMicrosoftTokenResponseRefusalAndIdTokenPayload()
    {
        var token = JsonSerializer.Deserialize("""
            {"access_token":"at","token_type":"bearer","expires_in":3600,"scope":"s","refresh_token":"rt","id_token":"it","user_id":"u"}
            """, Context.MicrosoftOAuthResponse)!;
        Assert.Equal(("at", "bearer", 3600, "s", "rt", "it", "u"),
            (token.AccessToken, token.TokenType, token.ExpiresIn, token.Scope, token.RefreshToken, token.IdToken, token.UserId));

        // A refusal body has only the two error fields, so the token fields stay null and
        // ExpiresIn stays 0.
        var refused = JsonSerializer.Deserialize("""{"error":"invalid_grant","error_description":"d"}""", Context.MicrosoftOAuthResponse)!;
        Assert.Equal(("invalid_grant", "d"), (refused.Error, refused.ErrorDescription));

        var user = JsonSerializer.Deserialize("""
            {"iss":"i","aud":"a","sub":"s","oid":"o","tid":"t","name":"n","preferred_username":"p","email":"e","iat":1765620000,"exp":1765623600}
            """, Context.MicrosoftUserPayload)!;
        Assert.Equal(("i", "a", "s", "o", "t", "n", "p", "e", 1765620000L, 1765623600L),
            (user.Iss, user.Aud, user.Sub, user.Oid, user.Tid, user.Name, user.PreferredUsername, user.Email, user.Iat, user.Exp));
    }

    [Fact]
    public void ReadsXboxTokenResponseAndItsXuiClaims()
    {
        var response = JsonSerializer.Deserialize("""
            {"IssueInstant":"2026-12-13T10:00:00Z","NotAfter":"2026-12-14T02:00:00.1234567Z","Token":"xsts",
             "DisplayClaims":{"xui":[{"gtg":"G","xid":"x","uhs":"u","agg":"Adult","usr":"1","utr":"2","prv":"3"}]}}
            """, Context.XboxAuthResponse)!;
        // The seven fractional digits parse to 1234567 ticks of 100 ns each, so NotAfter keeps
        // full precision, and the trailing Z reads as UTC.
        Assert.Equal(("xsts", new DateTime(2026, 12, 14, 2, 0, 0, DateTimeKind.Utc).AddTicks(1234567)), (response.Token, response.NotAfter));

        // DisplayClaims stays a raw JsonElement, so the claims are read in a second step.
        // GetProperty finds the xui array, [0] takes its first object, and Deserialize maps that
        // object with the claims type info.
        var xui = response.DisplayClaims.GetProperty("xui")[0].Deserialize(Context.XboxAuthXuiClaims)!;
        // The expected tuple follows the property order of XboxAuthXuiClaims rather than the JSON
        // order, because names decide the mapping.
        Assert.Equal(("u", "x", "G", "Adult", "3", "1", "2"), (xui.Uhs, xui.Xid, xui.Gtg, xui.Agg, xui.Prv, xui.Usr, xui.Utr));
    }

    /// <summary>
    /// Device and title replies carry their claim as an object rather than an array, and the
    /// JsonElement property accepts either shape.
    /// </summary>
    [Theory]
    [InlineData("""{"Token":"t","DisplayClaims":{"xdi":{"did":"F7","dcs":"0"}}}""", "xdi")]
    [InlineData("""{"Token":"t","DisplayClaims":{"xti":{"tid":"17"}}}""", "xti")]
    public void ReadsDeviceAndTitleTokenResponses(string json, string claim)
    {
        var response = JsonSerializer.Deserialize(json, Context.XboxAuthResponse)!;
        Assert.Equal(("t", JsonValueKind.Object), (response.Token, response.DisplayClaims.GetProperty(claim).ValueKind));
    }

    [Fact]
    public void ReadsSisuAuthorizeResponse()
    {
        // The nested token objects here hold only Token, so their IssueInstant and NotAfter stay
        // default(DateTime).
        var sisu = JsonSerializer.Deserialize("""
            {"DeviceToken":"dt","TitleToken":{"Token":"tt"},"UserToken":{"Token":"ut"},"AuthorizationToken":{"Token":"az"},
             "WebPage":"w","Sandbox":"RETAIL","UseModernGamertag":true}
            """, Context.XboxSisuResponse)!;
        Assert.Equal(("dt", "tt", "ut", "az", "w", "RETAIL", true),
            (sisu.DeviceToken, sisu.TitleToken!.Token, sisu.UserToken!.Token, sisu.AuthorizationToken!.Token, sisu.WebPage, sisu.Sandbox, sisu.UseModernGamertag));
    }

    [Fact]
    public void ReadsXboxErrorResponseWithXErrBeyondInt()
    {
        // 2148916233 is above int.MaxValue (2147483647), so an int XErr would fail to read it; the
        // long property keeps it intact.
        var error = JsonSerializer.Deserialize("""{"Identity":"0","XErr":2148916233,"Message":"m","Redirect":"r"}""", Context.XboxErrorResponse)!;
        Assert.Equal(("0", 2148916233L, "m", "r"), (error.Identity, error.XErr, error.Message, error.Redirect));
    }

    [Fact]
    public void WritesDeviceTitleXstsAndSisuBodies()
    {
        var device = new XboxTokenRequestBody<DeviceProperties>
        {
            RelyingParty = "rp",
            Properties = new DeviceProperties { Id = "i", DeviceType = "Win32", SerialNumber = "s", Version = "10.0.0" }
        };
        // The expected string fixes property order, the ProofOfPossession default and the null
        // ProofKey, so reordering properties or omitting nulls fails the test.
        Assert.Equal("""{"RelyingParty":"rp","TokenType":"JWT","Properties":{"AuthMethod":"ProofOfPossession","Id":"i","DeviceType":"Win32","SerialNumber":"s","Version":"10.0.0","ProofKey":null}}""",
            JsonSerializer.Serialize(device, Context.XboxTokenRequestBodyDeviceProperties));

        var title = new XboxTokenRequestBody<TitleProperties> { RelyingParty = "rp", Properties = new TitleProperties { RpsTicket = "t=at", DeviceToken = "dt" } };
        Assert.Equal("""{"RelyingParty":"rp","TokenType":"JWT","Properties":{"AuthMethod":"RPS","SiteName":"user.auth.xboxlive.com","RpsTicket":"t=at","DeviceToken":"dt","ProofKey":null}}""",
            JsonSerializer.Serialize(title, Context.XboxTokenRequestBodyTitleProperties));

        var xsts = new XboxUserRequestBody<XstsProperties> { RelyingParty = "rp", Properties = new XstsProperties { UserTokens = ["ut"], DeviceToken = "dt", TitleToken = "tt" } };
        // XstsProperties has no ProofKey, so no null appears, and UserTokens is written as a
        // one-element array.
        Assert.Equal("""{"RelyingParty":"rp","TokenType":"JWT","Properties":{"SandboxId":"RETAIL","UserTokens":["ut"],"DeviceToken":"dt","TitleToken":"tt"}}""",
            JsonSerializer.Serialize(xsts, Context.XboxUserRequestBodyXstsProperties));

        var sisu = new SisuRequestBody { AccessToken = "t=at", AppId = "a", DeviceToken = "dt", RelyingParty = "rp", UseModernGamertag = true };
        Assert.Equal("""{"AccessToken":"t=at","AppId":"a","DeviceToken":"dt","Sandbox":"RETAIL","SiteName":"user.auth.xboxlive.com","RelyingParty":"rp","UseModernGamertag":true,"ProofKey":null}""",
            JsonSerializer.Serialize(sisu, Context.SisuRequestBody));
    }

    [Fact]
    public void SignedUserBodyCarriesProofKeyWherePlainHasNone()
    {
        // This prefix runs up to the ProofKey value, so the two bodies can differ only after it.
        const string start = """{"RelyingParty":"rp","TokenType":"JWT","Properties":{"AuthMethod":"RPS","SiteName":"user.auth.xboxlive.com","RpsTicket":"t=at","ProofKey":""";
        var plain = new XboxUserRequestBody<RpsProperties> { RelyingParty = "rp", Properties = new RpsProperties { RpsTicket = "t=at" } };
        Assert.Equal(start + "null}}", JsonSerializer.Serialize(plain, Context.XboxUserRequestBodyRpsProperties));

        var signed = new SignedUserRequestBody { RelyingParty = "rp", Properties = new RpsProperties { RpsTicket = "t=at", ProofKey = new ProofKeyBody { X = "AQ", Y = "Ag" } } };
        // The ProofKeyBody defaults supply kty, crv, alg and use, the test supplies only x and y,
        // and all six are written under their lowercase JWK names.
        Assert.Equal(start + """{"kty":"EC","crv":"P-256","alg":"ES256","use":"sig","x":"AQ","y":"Ag"}}}""", JsonSerializer.Serialize(signed, Context.SignedUserRequestBody));
    }

    [Fact]
    public void CarriesIntermediateJson()
    {
        const string json = """{"a":[1,{"b":"c"}]}""";
        var obj = JsonSerializer.Deserialize(json, Context.JsonObject)!;
        var element = JsonSerializer.Deserialize(json, Context.JsonElement);
        // JsonObject is walked with indexers and an explicit string cast, JsonElement with
        // GetProperty and GetString, and both must reach "c".
        Assert.Equal(("c", "c"), ((string?)obj["a"]![1]!["b"], element.GetProperty("a")[1].GetProperty("b").GetString()));
        // Writing each back reproduces the input exactly because the input has no whitespace and
        // the default writer emits none.
        Assert.Equal((json, json), (JsonSerializer.Serialize(obj, Context.JsonObject), JsonSerializer.Serialize(element, Context.JsonElement)));
    }

    [Fact]
    public void TextThatIsNotJsonFails()
    {
        // Text starting with < is not JSON, so deserialization throws JsonException instead of
        // returning null.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize("<html>503</html>", Context.XboxAuthResponse));
    }
}
