/*
 * Drives a terminal's accessibility modes through the native manager in target_. Each public mode
 * method goes through Mode, which passes a flag name and an on/off value to
 * Module1.Terminal(target_).Accessibility and returns its result. Listener stores the managed
 * listener on the native object and gives the terminal its adapter pointer, so mode changes reach
 * AccessibilityListener.HandleEvent. Dispose releases the shared block, and the finalizer calls
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// The terminal's accessibility modes: each call turns its mode on (DisableVoice turns voice off,
    /// ReturnToStandardMode turns every mode off, RetrieveMode changes nothing) and the registered
    /// AccessibilityListener hears the mode now set. Each returns false without a listener.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class AccessibilityManager : IAccessibilityManager, IDisposable
    {
        private NativeSdk.AccessibilityManagerNative* target_;

        internal AccessibilityManager(NativeSdk.AccessibilityManagerNative* native)
        {
            // target_ holds the pointer ShareBlock returns, not the one passed in; Dispose
            // releases it.
            target_ = Module1.ShareBlock<NativeSdk.AccessibilityManagerNative>(native);
        }

        ~AccessibilityManager()
        {
            Dispose();
        }

        /// <summary>
        /// Most flags are AccessibilityModeStatus property names, and on defaults to true. Only
        /// DisableVoice passes false: EnableVoice sends ("IsVoiceActivationEnabled", true), and
        /// DisableVoice sends the same flag with false.
        /// </summary>
        private bool Mode(string flag, bool on = true) => Module1.Terminal(target_).Accessibility(flag, on);

        [return: MarshalAs(UnmanagedType.U1)]
        public bool DisableVoice() => Mode("IsVoiceActivationEnabled", false);

        [return: MarshalAs(UnmanagedType.U1)]
        public bool EnableAccessibilityMode() => Mode("IsAccessibilityModeActive");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool EnableAssistanceMode() => Mode("IsAssistanceModeActive");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool EnableColorSelectionMode() => Mode("IsColorSelectionActive");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool EnableVoice() => Mode("IsVoiceActivationEnabled");

        public void Listener(AccessibilityListener listener)
        {
            // The SDK keeps the listener, whose callback it holds, alive.
            Module1.SetValue(target_, "AccessibilityListener", listener);
            // A null listener stores null and passes a null adapter pointer to the terminal.
            Module1.Terminal(target_).AccessibilityListener(listener == null ? null : listener.adapter_);
        }

        /// <summary>
        /// Passes a null flag with on set to true; this is the only method that names no mode.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveMode() => Mode(null);

        /// <summary>
        /// Unlike the other flags, "STANDARD" is not an AccessibilityModeStatus property name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReturnToStandardMode() => Mode("STANDARD");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartDoubleTapTraining() => Mode("IsDoubleTapTrainingActive");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartEdgesTraining() => Mode("IsEdgesTrainingActive");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartEnterPinTraining() => Mode("IsEnterPinTrainingActive");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartExplorationTraining() => Mode("IsExplorationTrainingActive");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartNavigationTraining() => Mode("IsNavigationTrainingActive");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartShortTraining() => Mode("IsShortTrainingActive");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartSubmitDigitTraining() => Mode("IsSubmitDigitTrainingActive");

        public void Dispose()
        {
            // Clears target_ after the release; SuppressFinalize then keeps the finalizer from
            // calling Dispose again.
            Module1.ReleaseBlock(target_);
            target_ = null;
            GC.SuppressFinalize(this);
        }
    }
}
