using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Response to a commerce or print event; the caller fills it and hands it back with
    /// SendEventResponse. It holds its native block itself (there is no handle base for it).
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class CommerceResponse : ICommerceResponse, IDisposable
    {
        private unsafe NativeSdk.StdBlock16_09* target_;

        /// <summary>
        /// Shares the native block passed in; the caller keeps its own block.
        /// </summary>
        internal unsafe CommerceResponse(NativeSdk.StdBlock16_09* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_09>(native);
        }

        internal unsafe CommerceResponse(CommerceResponse orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_09>(orig.target_);
        }

        /// <summary>
        /// A response over a new native object.
        /// </summary>
        internal unsafe CommerceResponse()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_09>(new NativeSdk.NativeObject());
        }

        ~CommerceResponse()
        {
            Dispose(false);
        }

        /// <summary>
        /// A new response to the event whose block is given, carrying the values it shares with it.
        /// </summary>
        internal static unsafe CommerceResponse FromEvent(void* source)
        {
            var response = Module1.CopyValues(source, "EventId", "SessionId", "Message", "Status", "StatusInformation", "Type");
            return Module1.WrapObject<NativeSdk.StdBlock16_09, FenleZo.CommerceResponse>(response, &Module1.WrapCommerceResponse);
        }

        internal unsafe NativeSdk.StdBlock16_09* Target
        {
            get { return target_; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                CommerceResponse other = (CommerceResponse)obj;
                bool result = *(long*)target_ == *(long*)other.target_;
                // Keeps this wrapper alive until the native comparison has finished.
                GC.KeepAlive(this);
                return result;
            }
            return false;
        }

        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }

        [HandleProcessCorruptedStateExceptions]
        private void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseTarget();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe void SetFailed()
        {
            Module1.SetValue(Target, "Status", global::FenleZo.StatusCode.GENERAL_ERROR);
        }

        public unsafe void SetSuccessful()
        {
            Module1.SetValue(Target, "Status", global::FenleZo.StatusCode.SUCCESS);
        }

        public unsafe string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public unsafe string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
            set { Module1.SetValue(Target, "Message", value); }
        }

        public unsafe string SessionId
        {
            get { return Module1.GetValue<string>(Target, "SessionId"); }
        }

        public unsafe int Status
        {
            get { return Module1.GetValue<int>(Target, "Status"); }
            set { Module1.SetValue(Target, "Status", value); }
        }

        public unsafe global::FenleZo.StatusInformation StatusInformation
        {
            get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
        }

        public unsafe string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
