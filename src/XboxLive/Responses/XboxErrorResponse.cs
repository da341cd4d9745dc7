/*
 * Error reply from the Xbox token endpoints; XErr is a long because its codes can exceed the int
 * range.
 */
namespace XboxAuthNet.XboxLive.Responses;

public class XboxErrorResponse
{
    public string? Identity { get; set; }

    public long XErr { get; set; }

    public string? Message { get; set; }

    public string? Redirect { get; set; }
}
