/*
 * Base class for managed objects that own a pointer to a native block. Target exposes the pointer
 * to other wrappers, Equals treats two wrappers of the same runtime type as equal when the first
 * pointer-sized word of their blocks matches, and Dispose passes cleanup to ReleaseNative.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    public partial class NativeWrapper : IDisposable
    {
        private unsafe NativeSdk.StdBlock16_12* target_;

        internal unsafe NativeSdk.StdBlock16_12* Target
        {
            get
            {
                return this.target_;
            }
        }

        #region Object overrides

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Different subclasses never compare equal, even over the same native object.
            if (obj != null && this.GetType() == obj.GetType())
            {
                NativeWrapper other = (NativeWrapper) obj;
                bool flag = *(IntPtr*) this.target_ == *(IntPtr*) other.target_;
                GC.KeepAlive(this);
                return flag;
            }
            return false;
        }
        #endregion

        #region IDisposable interface

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
