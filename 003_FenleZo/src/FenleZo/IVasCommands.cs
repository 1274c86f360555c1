/*
 * Describes a settable command shape. Its members are strings, string arrays and a TypeValue
 * array, plus two values for poll time and terminal capabilities, and it declares no methods.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IVasCommands
    {
        string AuthParam { get; set; }
        string CmdType { get; set; }
        string ConfigurationType { get; set; }
        string ConfigurationVersion { get; set; }
        TypeValue[] CustomerData { get; set; }
        string EncrParam { get; set; }
        string PollTech { get; set; }
        OptionalInt32 PollTime { get; set; }
        string[] ServiceTypes { get; set; }
        OptionalNfcVasMode TerminalCapabilities { get; set; }
        string[] TerminalSources { get; set; }
    }
}
