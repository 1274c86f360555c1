/*
 * Read-only value holding the L1 and L2 kernel version strings, filled by its constructor or read
 * whole from a native block through Module1.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ComVisible(true)]
public struct EmvContact {
    public EmvContact (string l1KernelVersion, string l2KernelVersion) {
        this.l1KernelVersion_ = l1KernelVersion;
        this.l2KernelVersion_ = l2KernelVersion;
    }

    public string L1KernelVersion {get {
        return this.l1KernelVersion_;
    }
    }
    public string L2KernelVersion {get {
        return this.l2KernelVersion_;
    }
    }
    private string l1KernelVersion_;
    private string l2KernelVersion_;

    /// <summary>
    /// The native value block holds the boxed struct under "Value".
    /// </summary>
    internal static unsafe EmvContact op_Implicit(fenlezo.EmvContact* native) {
        // The struct comes back from the block in one read under a single key, not field by field,
        // so both versions arrive together.
        return Module1.GetValue<EmvContact>(native, "Value");
    }
}

}
