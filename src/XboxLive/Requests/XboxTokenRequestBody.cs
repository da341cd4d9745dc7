/*
 * Adds no members, so it serializes exactly like XboxUserRequestBody.
 */
namespace XboxAuthNet.XboxLive.Requests;

public class XboxTokenRequestBody<T> : XboxUserRequestBody<T>
{
}
