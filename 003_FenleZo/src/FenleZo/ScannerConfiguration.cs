/*
 * Pairs a disposable native-block handle with a table of scanner string names. ScannerHandleBase
 * holds the pointer as Target, releases it through ReleaseNative from either Dispose path, and
 * compares handles of one runtime type by the first 64-bit value of their blocks.
 * ScannerConfiguration adds 21 static strings and no properties; it has only internal
 * constructors, so instances come from within this assembly.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {
public unsafe partial class ScannerHandleBase: System.IDisposable {
    internal NativeSdk.StdBlock16_60* Target {get {
        return this.target_;
    }
    }
    /// <summary>
    /// The disposing flag leaves the work unchanged: ReleaseNative runs in both branches.
    /// </summary>
    [HandleProcessCorruptedStateExceptions] protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            this.ReleaseNative();
            return;
        } else {
            this.ReleaseNative();
        }
    }

    public void Dispose() {
        this.Dispose(true);
        // Placed after the release, so any finalizer does not run again for this object.
        System.GC.SuppressFinalize(this);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool Equals(object obj) {
        if (obj != null) {
            System.Type thisType = this.GetType();
            ScannerHandleBase other;
            System.Type otherType = obj.GetType();
            if (thisType.Equals(otherType)) {
                other = (ScannerHandleBase) obj;
                // Compares the first 64-bit value of each block rather than the pointers; two
                // blocks both starting with 5 count as equal.
                bool same = *((long*) target_) == *((long*) other.target_);
                // Keeps this object alive past the read so its block is not released during it.
                System.GC.KeepAlive(this);
                return same;
            }
        }
        return false;
    }
    private void Destroy() {
        this.ReleaseNative();
    }
    private NativeSdk.StdBlock16_60* target_;
}

}
namespace FenleZo {

/// <summary>
/// ComVisible with ClassInterfaceType.None, so COM clients see only the interfaces it implements,
/// such as IScannerConfiguration, not an automatic class interface.
/// </summary>
[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class ScannerConfiguration: ScannerHandleBase, IScannerConfiguration {
    internal ScannerConfiguration(ScannerConfiguration windows_value) : base(windows_value) {
    }
    internal unsafe ScannerConfiguration(NativeSdk.StdBlock16_60* psdk_value) : base(psdk_value) {
    }

    /// <summary>
    /// Ten ATTRIBUTE_, six CAPABILITY_, one PERIPHERAL_TYPE and four STATUS_ names, all static
    /// fields rather than constants.
    /// </summary>
    public static string ATTRIBUTE_ACTIVATE_LIGHT;
    public static string ATTRIBUTE_BARCODE;
    public static string ATTRIBUTE_BARCODE_FORMAT;
    public static string ATTRIBUTE_CONTINUOUS_SCAN;
    public static string ATTRIBUTE_DISPLAY_FEED_PARENT;
    public static string ATTRIBUTE_PLAY_SOUND;
    public static string ATTRIBUTE_SCANNING_FORMATS;
    public static string ATTRIBUTE_SCAN_AREA_LIMIT;
    public static string ATTRIBUTE_SET_DIRECTION;
    public static string ATTRIBUTE_VIEW_GRAVITY;
    public static string CAPABILITY_ACTIVATE_LIGHT;
    public static string CAPABILITY_CONTINUOUS_SCANNING;
    public static string CAPABILITY_DISPLAY_SCAN_FEED;
    public static string CAPABILITY_LIMIT_SCAN_AREA;
    public static string CAPABILITY_PLAY_SCAN_SOUND;
    public static string CAPABILITY_SET_SCAN_DIRECTION;
    /// <summary>
    /// The single name outside the three prefixed groups.
    /// </summary>
    public static string PERIPHERAL_TYPE;
    public static string STATUS_BARCODE_DETECTED;
    public static string STATUS_READY;
    public static string STATUS_SCANNING;
    public static string STATUS_SUSPENDED;

    /// <summary>
    /// Runs before the first use of the type and sets each field to its own name, so
    /// ATTRIBUTE_BARCODE holds "ATTRIBUTE_BARCODE".
    /// </summary>
    static ScannerConfiguration() {
        ATTRIBUTE_ACTIVATE_LIGHT = "ATTRIBUTE_ACTIVATE_LIGHT";
        ATTRIBUTE_BARCODE = "ATTRIBUTE_BARCODE";
        ATTRIBUTE_BARCODE_FORMAT = "ATTRIBUTE_BARCODE_FORMAT";
        ATTRIBUTE_CONTINUOUS_SCAN = "ATTRIBUTE_CONTINUOUS_SCAN";
        ATTRIBUTE_DISPLAY_FEED_PARENT = "ATTRIBUTE_DISPLAY_FEED_PARENT";
        ATTRIBUTE_PLAY_SOUND = "ATTRIBUTE_PLAY_SOUND";
        ATTRIBUTE_SCANNING_FORMATS = "ATTRIBUTE_SCANNING_FORMATS";
        ATTRIBUTE_SCAN_AREA_LIMIT = "ATTRIBUTE_SCAN_AREA_LIMIT";
        ATTRIBUTE_SET_DIRECTION = "ATTRIBUTE_SET_DIRECTION";
        ATTRIBUTE_VIEW_GRAVITY = "ATTRIBUTE_VIEW_GRAVITY";
        CAPABILITY_ACTIVATE_LIGHT = "CAPABILITY_ACTIVATE_LIGHT";
        CAPABILITY_CONTINUOUS_SCANNING = "CAPABILITY_CONTINUOUS_SCANNING";
        CAPABILITY_DISPLAY_SCAN_FEED = "CAPABILITY_DISPLAY_SCAN_FEED";
        CAPABILITY_LIMIT_SCAN_AREA = "CAPABILITY_LIMIT_SCAN_AREA";
        CAPABILITY_PLAY_SCAN_SOUND = "CAPABILITY_PLAY_SCAN_SOUND";
        CAPABILITY_SET_SCAN_DIRECTION = "CAPABILITY_SET_SCAN_DIRECTION";
        PERIPHERAL_TYPE = "PERIPHERAL_TYPE";
        STATUS_BARCODE_DETECTED = "STATUS_BARCODE_DETECTED";
        STATUS_READY = "STATUS_READY";
        STATUS_SCANNING = "STATUS_SCANNING";
        STATUS_SUSPENDED = "STATUS_SUSPENDED";
    }
}

}
