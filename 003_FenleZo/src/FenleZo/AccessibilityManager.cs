using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// The terminal's accessibility modes: each call changes the mode (RetrieveMode keeps it) and the
    /// registered AccessibilityListener hears the mode now set. Each returns false without a listener.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class AccessibilityManager : IAccessibilityManager, IDisposable
    {
        private NativeSdk.AccessibilityManagerNative* target_;

        internal AccessibilityManager(NativeSdk.AccessibilityManagerNative* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.AccessibilityManagerNative>(native);
        }

        ~AccessibilityManager()
        {
            Dispose();
        }

        private bool Mode(string mode) => Module1.Terminal(target_).Accessibility(mode);

        [return: MarshalAs(UnmanagedType.U1)]
        public bool DisableVoice() => Mode("VOICE_DISABLED");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool EnableAccessibilityMode() => Mode("ACCESSIBILITY");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool EnableAssistanceMode() => Mode("ASSISTANCE");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool EnableColorSelectionMode() => Mode("COLOR_SELECTION");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool EnableVoice() => Mode("VOICE_ENABLED");

        public void Listener(AccessibilityListener listener)
        {
            Module1.Terminal(target_).AccessibilityListener(listener == null ? null : listener.adapter_);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveMode() => Mode(null);

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReturnToStandardMode() => Mode("STANDARD");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartDoubleTapTraining() => Mode("DOUBLE_TAP_TRAINING");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartEdgesTraining() => Mode("EDGES_TRAINING");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartEnterPinTraining() => Mode("ENTER_PIN_TRAINING");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartExplorationTraining() => Mode("EXPLORATION_TRAINING");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartNavigationTraining() => Mode("NAVIGATION_TRAINING");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartShortTraining() => Mode("SHORT_TRAINING");

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartSubmitDigitTraining() => Mode("SUBMIT_DIGIT_TRAINING");

        public void Dispose()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
            GC.SuppressFinalize(this);
        }
    }
}
