/*
 * COM-visible, read-only host reply with authorized amount, authorization code, EMV tags as a
 * string map, host decision, response type and an optional signature override.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IHostResponse
    {
        decimal AuthAmount { get; }

        string AuthorizationCode { get; }

        StringToStringMap EmvTags { get; }

        HostDecisionType HostDecision { get; }

        string Message { get; }

        Optionalbool SignatureOverride { get; }

        HostResponseType Type { get; }
    }
}
