/*
 * Exposes point-of-sale device and application details kept in a native block. PosHandleBase holds
 * the block pointer as Target, releases it through ReleaseNative on either Dispose path, and
 * compares handles of the same runtime type by the first 64-bit value of their blocks.
 * PosInformation adds string key fields and properties that read and write the block by field name
 * through Module1, so every property works on the handle's current Target.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {
public unsafe partial class PosHandleBase: System.IDisposable {
    internal NativeSdk.StdBlock16_48* Target {get {
        return this.target_;
    }
    }
    /// <summary>
    /// The disposing flag does not change the outcome: both branches call ReleaseNative.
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
        // Follows the release so any finalizer of this object skips it afterwards.
        System.GC.SuppressFinalize(this);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool Equals(object obj) {
        if (obj != null) {
            System.Type thisType = this.GetType();
            PosHandleBase other;
            System.Type otherType = obj.GetType();
            if (thisType.Equals(otherType)) {
                other = (PosHandleBase) obj;
                // Reads the first eight bytes of each block; for example, two different blocks
                // both starting with 100 compare equal even though the pointers differ.
                bool same = *((long*) target_) == *((long*) other.target_);
                // Holds this object alive until after the read, so release cannot run while its
                // block is being read.
                System.GC.KeepAlive(this);
                return same;
            }
        }
        return false;
    }
    private void Destroy() {
        this.ReleaseNative();
    }
    private NativeSdk.StdBlock16_48* target_;
}

}
namespace FenleZo {

[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComVisible(true)]
public sealed class PosInformation: PosHandleBase, IPosInformation {
    internal PosInformation(PosInformation windows_value) : base(windows_value) {
    }
    internal unsafe PosInformation(NativeSdk.StdBlock16_48* psdk_value) : base(psdk_value) {
    }

    /// <summary>
    /// Public static fields, not constants; the static constructor fills each before the type is
    /// first used.
    /// </summary>
    public static string ADDRESS_KEY;
    public static string APPLICATION_CERTIFICATION_CODE_KEY;
    public static string APPLICATION_NAME_KEY;
    public static string APPLICATION_PUBLISHER_KEY;
    public static string APPLICATION_VERSION_KEY;
    public static string DEVICE_ID_KEY;
    public static string DEVICE_MANUFACTURER_KEY;
    public static string DEVICE_MODEL_KEY;
    public static string DEVICE_OS_NAME_KEY;
    public static string DEVICE_OS_VERSION_KEY;
    public static string DEVICE_SERIAL_NUMBER_KEY;
    public static string FREE_MEMORY_KEY;
    public static string SCREEN_HEIGHT_KEY;
    public static string SCREEN_WIDTH_KEY;
    public static string SUPPORTS_BLUETOOTH_KEY;
    public static string TOTAL_MEMORY_KEY;

    public PosInformation() : base() {}

    /// <summary>
    /// Each key holds its own name, which differs from the field names the properties pass to
    /// Module1, such as ADDRESS_KEY versus "Address".
    /// </summary>
    static PosInformation() {
        ADDRESS_KEY = "ADDRESS_KEY";
        APPLICATION_CERTIFICATION_CODE_KEY = "APPLICATION_CERTIFICATION_CODE_KEY";
        APPLICATION_NAME_KEY = "APPLICATION_NAME_KEY";
        APPLICATION_PUBLISHER_KEY = "APPLICATION_PUBLISHER_KEY";
        APPLICATION_VERSION_KEY = "APPLICATION_VERSION_KEY";
        DEVICE_ID_KEY = "DEVICE_ID_KEY";
        DEVICE_MANUFACTURER_KEY = "DEVICE_MANUFACTURER_KEY";
        DEVICE_MODEL_KEY = "DEVICE_MODEL_KEY";
        DEVICE_OS_NAME_KEY = "DEVICE_OS_NAME_KEY";
        DEVICE_OS_VERSION_KEY = "DEVICE_OS_VERSION_KEY";
        DEVICE_SERIAL_NUMBER_KEY = "DEVICE_SERIAL_NUMBER_KEY";
        FREE_MEMORY_KEY = "FREE_MEMORY_KEY";
        SCREEN_HEIGHT_KEY = "SCREEN_HEIGHT_KEY";
        SCREEN_WIDTH_KEY = "SCREEN_WIDTH_KEY";
        SUPPORTS_BLUETOOTH_KEY = "SUPPORTS_BLUETOOTH_KEY";
        TOTAL_MEMORY_KEY = "TOTAL_MEMORY_KEY";
    }

    public unsafe string Address {
        get { return Module1.GetValue<string>(Target, "Address"); }
        set { Module1.SetValue(Target, "Address", value); }
    }

    public unsafe string ApplicationCertificationCode {
        get { return Module1.GetValue<string>(Target, "ApplicationCertificationCode"); }
        set { Module1.SetValue(Target, "ApplicationCertificationCode", value); }
    }

    public unsafe string ApplicationName {
        get { return Module1.GetValue<string>(Target, "ApplicationName"); }
        set { Module1.SetValue(Target, "ApplicationName", value); }
    }

    public unsafe string ApplicationPublisher {
        get { return Module1.GetValue<string>(Target, "ApplicationPublisher"); }
        set { Module1.SetValue(Target, "ApplicationPublisher", value); }
    }

    public unsafe string ApplicationVersion {
        get { return Module1.GetValue<string>(Target, "ApplicationVersion"); }
        set { Module1.SetValue(Target, "ApplicationVersion", value); }
    }

    /// <summary>
    /// The only property that is not a plain string: absence is stored as null in the block and
    /// mapped to and from Optionalbool.
    /// </summary>
    public unsafe Optionalbool BluetoothSupported {
        get {
            var result = new Optionalbool();
            var stored = Module1.GetValue<object>(Target, "BluetoothSupported");
            // When the block holds null the fresh Optionalbool comes back without set_value;
            // otherwise the stored object must be a boxed bool, or the unboxing cast throws
            // InvalidCastException.
            if (stored != null)
                result.set_value((bool)stored);
            return result;
        }
        // A null Optionalbool and one without a value both store null; otherwise the bool is
        // stored boxed, so setting true and then reading gives an Optionalbool holding true.
        set { Module1.SetValue(Target, "BluetoothSupported", value != null && value.has_value() ? (object)value.get_value() : null); }
    }

    public unsafe string DeviceId {
        get { return Module1.GetValue<string>(Target, "DeviceId"); }
        set { Module1.SetValue(Target, "DeviceId", value); }
    }

    public unsafe string DeviceManufacturer {
        get { return Module1.GetValue<string>(Target, "DeviceManufacturer"); }
        set { Module1.SetValue(Target, "DeviceManufacturer", value); }
    }

    public unsafe string DeviceModel {
        get { return Module1.GetValue<string>(Target, "DeviceModel"); }
        set { Module1.SetValue(Target, "DeviceModel", value); }
    }

    public unsafe string DeviceOsName {
        get { return Module1.GetValue<string>(Target, "DeviceOsName"); }
        set { Module1.SetValue(Target, "DeviceOsName", value); }
    }

    public unsafe string DeviceOsVersion {
        get { return Module1.GetValue<string>(Target, "DeviceOsVersion"); }
        set { Module1.SetValue(Target, "DeviceOsVersion", value); }
    }

    public unsafe string DeviceSerialNumber {
        get { return Module1.GetValue<string>(Target, "DeviceSerialNumber"); }
        set { Module1.SetValue(Target, "DeviceSerialNumber", value); }
    }

    /// <summary>
    /// Memory and screen sizes are typed as strings, so callers pass numbers already formatted as
    /// text.
    /// </summary>
    public unsafe string FreeMemory {
        get { return Module1.GetValue<string>(Target, "FreeMemory"); }
        set { Module1.SetValue(Target, "FreeMemory", value); }
    }

    public unsafe string ScreenHeight {
        get { return Module1.GetValue<string>(Target, "ScreenHeight"); }
        set { Module1.SetValue(Target, "ScreenHeight", value); }
    }

    public unsafe string ScreenWidth {
        get { return Module1.GetValue<string>(Target, "ScreenWidth"); }
        set { Module1.SetValue(Target, "ScreenWidth", value); }
    }

    public unsafe string TotalMemory {
        get { return Module1.GetValue<string>(Target, "TotalMemory"); }
        set { Module1.SetValue(Target, "TotalMemory", value); }
    }
}

}
