/*
 * Groups the options for enabling a card reader: message, presentation methods, AID list,
 * background flag and token parameters. They are set once through the constructor and read through
 * get-only properties. As a struct it is copied by value, but its three arrays are references, so
 * copies share their elements with the caller's arrays. op_Implicit reads a boxed ReaderParameters
 * stored under "Value" in a native block.
 */
using System.Runtime.InteropServices;

namespace FenleZo;

[ComVisible(true)]
public struct ReaderParameters
{
    /// <summary>
    /// default(ReaderParameters) skips this constructor and leaves every field null or false.
    /// </summary>
    public ReaderParameters(string message, PresentationMethod[] presentationMethodNames, string[] aidList, [MarshalAs(UnmanagedType.U1)] bool isBackground, TokenParameters[] tokenParameters)
    {
        aidList_ = aidList;
        isBackground_ = isBackground;
        message_ = message;
        presentationMethodNames_ = presentationMethodNames;
        tokenParameters_ = tokenParameters;
    }

    public string[] AidList
    {
        get
        {
            return aidList_;
        }
    }

    public bool IsBackground
    {
        // U1 marshals the bool as a single byte for COM callers.
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return isBackground_;
        }
    }

    public string Message
    {
        get
        {
            return message_;
        }
    }

    public PresentationMethod[] PresentationMethodNames
    {
        get
        {
            return presentationMethodNames_;
        }
    }

    public TokenParameters[] TokenParameters
    {
        get
        {
            return tokenParameters_;
        }
    }

    private string[] aidList_;

    private bool isBackground_;

    private string message_;

    private PresentationMethod[] presentationMethodNames_;

    private TokenParameters[] tokenParameters_;

    /// <summary>
    /// The native value block holds the boxed struct under "Value".
    /// </summary>
    internal static unsafe ReaderParameters op_Implicit(fenlezo.ReaderParameters* native)
    {
        // Returns a copy of the stored struct. Its arrays still refer to the same arrays as the
        // stored value.
        return Module1.GetValue<ReaderParameters>(native, "Value");
    }
}
