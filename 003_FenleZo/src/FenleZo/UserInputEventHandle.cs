/*
 * Keeps a pointer to a native block in target_ and gives it .NET disposal, with Destroy, Dispose()
 * and Dispose(bool) each calling ReleaseNative. Internal code reaches the raw pointer through
 * Target. Equality looks at the first word of each native block rather than at the handle objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
#pragma warning disable CS1591
    unsafe public partial class UserInputEventHandle : IDisposable
    {
        /// <summary>
        /// Releases the native object through ReleaseNative, as Dispose does.
        /// </summary>
        void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// The exact type check means the direct cast below cannot throw. Equality then depends on
        /// the first eight bytes of each native block, not on the pointers, so distinct blocks can
        /// compare equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            if ((null != (object)obj) && (this.GetType().Equals(obj.GetType())))
            {
                var other = (UserInputEventHandle)(obj);
                var b = (*((long*)target_) == *((long*)other.target_));
                // Keeps this handle from being collected until its block has been read.
                GC.KeepAlive(this);
                return (b);
            }
            else
            {
                return (false);
            }
        }
        internal NativeSdk.StdBlock16_74* Target
        {
            get
            {
                return (target_);
            }
        }
        /// <summary>
        /// ReleaseNative runs on both paths, so explicit and finalizer cleanup are the same.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
        /// <summary>
        /// Dispose(true) runs first, and only then does GC.SuppressFinalize stop the runtime from
        /// calling this object's finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        NativeSdk.StdBlock16_74* target_;
    }
#pragma warning restore CS1591
}
