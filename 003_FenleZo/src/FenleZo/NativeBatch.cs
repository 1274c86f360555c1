/*
 * Wraps a pointer to a native NativeSdk.NativeAmountAdjustedEventResponse struct and defines
 * wrapper equality by the struct's leading eight bytes. Destroy and both branches of Dispose(bool)
 * hand the release to ReleaseNative, and Dispose() then turns finalization off.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo
{
    public partial class NativeBatch : IDisposable
    {
        /// <summary>
        /// Points at the native struct; Equals dereferences it, so it needs to reference readable
        /// memory whenever Equals is called.
        /// </summary>
        private unsafe NativeSdk.NativeAmountAdjustedEventResponse* target_;

        // destructor should just invoke the real destructor
        private void Destroy()
        {
            ReleaseNative();
        }

        #region support routines for CLI
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (null != obj)
            {
                global::System.Type t = this.GetType();
                // The runtime types must match exactly, so an instance of a subclass is never
                // equal to this class.
                if (t.Equals(obj.GetType()))
                {
                    NativeBatch other = (NativeBatch)obj;
                    // Reads one long from the start of each struct. Two wrappers at different
                    // addresses are equal when those eight bytes match.
                    bool ret = *(long*)target_ == *(long*)other.target_;
                    // Stops this wrapper from becoming unreachable before the native read
                    // completes.
                    global::System.GC.KeepAlive(this);
                    return ret;
                }
            }
            return false;
        }

        internal unsafe NativeSdk.NativeAmountAdjustedEventResponse* Target { get { return target_; } }
        #endregion

        #region IDisposable Support
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Runs after native release so that no later finalization of this object happens.
            global::System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
