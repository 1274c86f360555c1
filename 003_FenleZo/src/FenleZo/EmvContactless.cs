/*
 * Read-only value holding an L1 kernel version string and an array of L2 kernel versions, filled
 * by its constructor or read whole from a native block through Module1.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ComVisible(true)]
public struct EmvContactless {
    public EmvContactless (string l1KernelVersion, string[] l2KernelVersions) {
        this.l1KernelVersion_ = l1KernelVersion;
        // The array is kept by reference, so every copy of this struct shares the same elements.
        this.l2KernelVersions_ = l2KernelVersions;
    }

    public string L1KernelVersion {get {
        return this.l1KernelVersion_;
    }
    }
    public string[] L2KernelVersions {get {
        return this.l2KernelVersions_;
    }
    }
    private string l1KernelVersion_;
    private string[] l2KernelVersions_;

    /// <summary>
    /// The native value block holds the boxed struct under "Value".
    /// </summary>
    internal static unsafe EmvContactless op_Implicit(fenlezo.EmvContactless* native) {
        return Module1.GetValue<EmvContactless>(native, "Value");
    }
}

}
