using System;
using System.IO;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    /// <summary>
    /// The toolkit's start: construct it, call one of the Initialize overloads with a CommerceListener2,
    /// then use the managers. The native SDK answers through the listener's Handle* methods.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class PaymentSdk : IPaymentSdk, IDisposable
    {
        /// <summary>
        /// Points to the native SDK; every manager wraps a block over the same native object.
        /// </summary>
        private PaymentSdkNative* target_;

        public PaymentSdk()
        {
            target_ = Module1.NewBlock<PaymentSdkNative>(new TerminalStandIn());
        }

        ~PaymentSdk()
        {
            Dispose(false);
        }

        internal PaymentSdkNative* Target => target_;

        private TerminalStandIn Terminal => Module1.Terminal(target_);

        public void TearDown()
        {
            Terminal.TearDown();
        }

        public void Initialize(CommerceListener2 listener)
        {
            InitializeFromValues(listener, null);
        }

        /// <summary>
        /// Reads a plain settings file: one key=value a line; blank lines and lines starting with # are skipped.
        /// </summary>
        public void InitializeFromFile(CommerceListener2 listener, string file)
        {
            var settings = new StringToStringMap();
            foreach (var line in File.ReadAllLines(file))
            {
                var separator = line.IndexOf('=');
                if (separator > 0 && !line.TrimStart().StartsWith("#"))
                    settings.insert(line.Substring(0, separator).Trim(), line.Substring(separator + 1).Trim());
            }
            InitializeFromValues(listener, settings);
        }

        public void InitializeFromValues(CommerceListener2 listener, StringToStringMap connect_params)
        {
            InitializeWithConnection(listener, connect_params, null);
        }

        /// <summary>
        /// As InitializeFromValues, with the caller's connection as the transport to the terminal.
        /// The SDK keeps the listener and the connection, whose callbacks it holds, alive.
        /// </summary>
        public void InitializeWithConnection(CommerceListener2 listener, StringToStringMap connect_params, ConnectionInterface connection)
        {
            Module1.SetValue(target_, "Listener", listener);
            Module1.SetValue(target_, "Connection", connection);
            Terminal.Initialize(listener == null ? null : listener.adapter_, connect_params?.get_dict(), connection == null ? null : connection.adapter_);
        }

        public AccessibilityManager AccessibilityManager
        {
            get
            {
                return Module1.WrapObject<AccessibilityManagerNative, AccessibilityManager>(Terminal, &NewAccessibilityManager);
            }
        }

        public TransactionManager TransactionManager
        {
            get
            {
                return Module1.WrapObject<StdBlock16_70, TransactionManager>(Terminal, &NewTransactionManager);
            }
        }

        public ScannerManager ScannerManager
        {
            get
            {
                return Module1.WrapObject<StdBlock16_62, ScannerManager>(Terminal, &NewScannerManager);
            }
        }

        private static AccessibilityManager NewAccessibilityManager(AccessibilityManagerNative* block) => new AccessibilityManager(block);

        private static TransactionManager NewTransactionManager(StdBlock16_70* block) => new TransactionManager(block);

        private static ScannerManager NewScannerManager(StdBlock16_62* block) => new ScannerManager(block);

        public ConnectionManager ConnectionManager
        {
            get
            {
                return new ConnectionManager(target_);
            }
        }

        public void UseDevice(PsdkDeviceInformation device, [MarshalAs(UnmanagedType.U1)] bool save_device)
        {
            Terminal.UseDevice(device, save_device);
        }

        public Status sendEventResponse(CommerceResponse response)
        {
            return Module1.TakeStatus(Terminal.SendEventResponse(Module1.ObjectOf(response.Target)));
        }

        public OptionalPsdkDeviceInformation DeviceInformation
        {
            get
            {
                return Terminal.DeviceInformation;
            }
        }

        private void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
