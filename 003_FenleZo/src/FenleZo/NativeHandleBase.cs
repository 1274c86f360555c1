/*
 * The base class that owns a pointer to a native block of type StdBlock16_05, which subclasses
 * such as CardInformation read through Target. Equality compares the first 64 bits of two blocks.
 * Disposal calls ReleaseNative and then suppresses finalization, so the release path runs once
 * through Dispose().
 */
using NativeSdk;
using FenleZo;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;


namespace FenleZo
{
    public partial class NativeHandleBase : System.IDisposable
    {

        private unsafe StdBlock16_05* target_;

        private void Destroy()
        {
            ReleaseNative();
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (obj != null)
            {
                if (this.GetType().Equals(obj.GetType()))
                {
                    var other = (NativeHandleBase)obj;
                    // Reads the first 8 bytes of each block as a long; two objects are equal when
                    // those bytes match, even if the pointers differ. GetType().Equals requires
                    // the exact same runtime type.
                    var result = *(long*)this.target_ == *(long*)other.target_;
                    // Keeps this object reachable until the read above is done, so finalization
                    // cannot run in the middle of it.
                    GC.KeepAlive(this);
                    return result != false;
                }
            }
            return false;
        }
        internal unsafe StdBlock16_05* Target
        {
            get
            {
                return target_;
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both values of disposing end in ReleaseNative, so the native block is released the
            // same way on either path.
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
            // Called after the release, so the runtime does not finalize an object whose native
            // block is already gone.
            GC.SuppressFinalize(this);
        }
    };
}
