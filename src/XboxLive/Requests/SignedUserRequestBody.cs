namespace XboxAuthNet.XboxLive.Requests;

// the user request sent signed: the proof key goes in Properties.ProofKey
public class SignedUserRequestBody : XboxUserRequestBody<RpsProperties>
{
}
