/*
 * Reads an Xbox token reply as JSON from standard input, prints its expiry and first xui claim,
 * then prints an XSTS request body that carries that reply's token as its only user token.
 */
using System;
using System.Text.Json;
using XboxAuthNet;
using XboxAuthNet.XboxLive.Requests;

var response = JsonSerializer.Deserialize(Console.In.ReadToEnd(), XboxJsonContext.Default.XboxAuthResponse)!;
var xui = response.DisplayClaims.GetProperty("xui")[0].Deserialize(XboxJsonContext.Default.XboxAuthXuiClaims)!;
Console.WriteLine($"NotAfter: {response.NotAfter:O}");
Console.WriteLine($"User hash: {xui.Uhs}");
if (xui.Gtg != null)
    Console.WriteLine($"Gamertag: {xui.Gtg}");

var xsts = new XboxUserRequestBody<XstsProperties>
{
    RelyingParty = "http://xboxlive.com",
    Properties = new XstsProperties { UserTokens = [response.Token!] }
};
Console.WriteLine(JsonSerializer.Serialize(xsts, XboxJsonContext.Default.XboxUserRequestBodyXstsProperties));
