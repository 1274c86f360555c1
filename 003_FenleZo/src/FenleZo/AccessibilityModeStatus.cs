/*
 * Gives a read-only view of an accessibility-mode state kept in a native block. Each property
 * reads one named value through Module1.GetValue on target_, and nothing here writes. Instances
 * come from AccessibilityListener.handleEvent, which shares the block of the callback, or from the
 * internal constructors. Equals compares raw block contents rather than property values, and
 * Dispose releases this wrapper's block once.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// State of the terminal's accessibility mode, passed to an AccessibilityListener.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class AccessibilityModeStatus : IAccessibilityModeStatus, IDisposable
    {
        private NativeSdk.AccessibilityModeStatusNative* target_;

        internal AccessibilityModeStatus()
        {
            // Unlike the other constructors, which share an existing block, this one builds a
            // block around a new NativeObject.
            target_ = Module1.NewBlock<NativeSdk.AccessibilityModeStatusNative>(new NativeSdk.NativeObject());
        }

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal AccessibilityModeStatus(NativeSdk.AccessibilityModeStatusNative* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.AccessibilityModeStatusNative>(native);
        }

        internal AccessibilityModeStatus(AccessibilityModeStatus orig)
        {
            // The copy shares orig's block, so both wrappers read the same native state.
            target_ = Module1.ShareBlock<NativeSdk.AccessibilityModeStatusNative>(orig.target_);
        }

        /// <summary>
        /// Gives internal code the raw pointer; it is null after Dispose.
        /// </summary>
        internal NativeSdk.AccessibilityModeStatusNative* Target { get { return target_; } }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // Only an object of exactly this runtime type can be equal; null or any other type
            // gives false.
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                AccessibilityModeStatus other = (AccessibilityModeStatus)obj;
                // Compares the first 8 bytes of each block, not the property values, so two
                // wrappers built from the same block compare equal.
                bool same = *(long*)target_ == *(long*)other.target_;
                // Keeps this wrapper reachable until both reads are done.
                GC.KeepAlive(this);
                return same;
            }
            return false;
        }

        /// <summary>
        /// Releases the block once.
        /// </summary>
        public void Dispose()
        {
            if (target_ != null)
            {
                Module1.ReleaseBlock(target_);
                target_ = null;
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// True once a color has been selected (SelectedColor holds it).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool WasColorSelected()
        {
            // Looks only at SelectedColor, not IsColorSelectionActive. For example, null or ""
            // gives false, and any other string gives true.
            return !string.IsNullOrEmpty(SelectedColor);
        }

        public int Code
        {
            // Read as an int under the name "Code"; unlike the flag properties, no
            // AccessibilityManager call names it.
            get { return Module1.GetValue<int>(target_, "Code"); }
        }

        public bool IsAccessibilityModeActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsAccessibilityModeActive"); }
        }

        public bool IsAccessibilityModeAllowed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsAccessibilityModeAllowed"); }
        }

        /// <summary>
        /// The flag AccessibilityManager.EnableAssistanceMode sends; the manager's other Enable and
        /// Start methods map to the matching Is...Active properties the same way.
        /// </summary>
        public bool IsAssistanceModeActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsAssistanceModeActive"); }
        }

        public bool IsAssistanceModeAllowed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsAssistanceModeAllowed"); }
        }

        public bool IsColorSelectionActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsColorSelectionActive"); }
        }

        public bool IsDoubleTapTrainingActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsDoubleTapTrainingActive"); }
        }

        public bool IsEdgesTrainingActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsEdgesTrainingActive"); }
        }

        public bool IsEnterPinTrainingActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsEnterPinTrainingActive"); }
        }

        public bool IsExplorationTrainingActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsExplorationTrainingActive"); }
        }

        public bool IsNavigationTrainingActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsNavigationTrainingActive"); }
        }

        /// <summary>
        /// Read separately from IsResponseMessage; nothing here makes the two exclusive.
        /// </summary>
        public bool IsNotificationMessage
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsNotificationMessage"); }
        }

        public bool IsResponseMessage
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsResponseMessage"); }
        }

        public bool IsShortTrainingActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsShortTrainingActive"); }
        }

        public bool IsSubmitDigitTrainingActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsSubmitDigitTrainingActive"); }
        }

        /// <summary>
        /// The only flag that AccessibilityManager sends both on (EnableVoice) and off
        /// (DisableVoice).
        /// </summary>
        public bool IsVoiceActivationEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "IsVoiceActivationEnabled"); }
        }

        public string Message
        {
            get { return Module1.GetValue<string>(target_, "Message"); }
        }

        /// <summary>
        /// Backs WasColorSelected, which tests only whether this string is null or empty.
        /// </summary>
        public string SelectedColor
        {
            get { return Module1.GetValue<string>(target_, "SelectedColor"); }
        }
    }
}
