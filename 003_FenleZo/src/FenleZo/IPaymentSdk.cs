/*
 * Serves as the COM-visible entry point of the SDK. It offers four Initialize variants taking a
 * CommerceListener2, alone or with a file, a string map, or a map plus a connection, along with
 * TearDown, manager accessors, device selection and event responses.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IPaymentSdk
    {
        /// <summary>
        /// A static field is not part of the interface's COM method table, so only .NET code can
        /// read it.
        /// </summary>
        public static String SdkIdentifier = "T";
        void TearDown();
        void Initialize(CommerceListener2 listener);
        void InitializeFromFile(CommerceListener2 listener, String file);
        void InitializeFromValues(CommerceListener2 listener, StringToStringMap connect_params);
        void InitializeWithConnection(CommerceListener2 listener, StringToStringMap connect_params, ConnectionInterface connection);
        AccessibilityManager AccessibilityManager { get; }
        TransactionManager TransactionManager { get; }
        ScannerManager ScannerManager { get; }
        ConnectionManager ConnectionManager { get; }
        /// <summary>
        /// save_device crosses COM as a single byte, like the other bool members.
        /// </summary>
        void UseDevice(PsdkDeviceInformation device, [MarshalAs(UnmanagedType.U1)] bool save_device);
        Status sendEventResponse(CommerceResponse response);
        OptionalPsdkDeviceInformation DeviceInformation { get; }
    }
}
