using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// The terminal's barcode scanner: while it is started, each barcode read reaches the listener
    /// as a ScannerDataEvent; starting and stopping reach it as ScannerStateEvents.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class ScannerManager : IScannerManager, IDisposable
    {
        private NativeSdk.StdBlock16_62* target_;

        internal ScannerManager(NativeSdk.StdBlock16_62* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_62>(native);
        }

        ~ScannerManager()
        {
            Dispose();
        }

        internal NativeSdk.StdBlock16_62* Target => target_;

        public Status StartScanner(ValueType config) => Module1.TakeStatus(Module1.Terminal(target_).StartScanner(config));

        public Status StopScanner() => Module1.TakeStatus(Module1.Terminal(target_).StopScanner());

        public void Dispose()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
            GC.SuppressFinalize(this);
        }
    }
}
