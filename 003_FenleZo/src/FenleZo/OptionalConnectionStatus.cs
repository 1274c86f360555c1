/*
 * Optional wrapper for the ConnectionStatus enum, keeping the value boxed as an Enum in value_
 * together with has_value_. The conversions from ConnectionStatus, ConnectionStatus? and native
 * pointers each go through set_value or the copy constructor, and conversion back yields a
 * ConnectionStatus?.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed partial class OptionalConnectionStatus : IOptionalConnectionStatus
    {
        private Enum value_;
        private bool has_value_;

        public static implicit operator OptionalConnectionStatus(ConnectionStatus value)
        {
            OptionalConnectionStatus optionalConnectionStatus = new OptionalConnectionStatus();
            optionalConnectionStatus.set_value(value);
            return new OptionalConnectionStatus(optionalConnectionStatus);
        }

        public static implicit operator OptionalConnectionStatus(ConnectionStatus? value)
        {
            OptionalConnectionStatus optionalConnectionStatus = new OptionalConnectionStatus();
            if (value.HasValue)
            {
                ConnectionStatus connectionStatus = value.Value;
                optionalConnectionStatus.set_value(connectionStatus);
            }
            return new OptionalConnectionStatus(optionalConnectionStatus);
        }

        public static implicit operator ConnectionStatus?(OptionalConnectionStatus value)
        {
            // For example, a holder set to UNAVAILABLE converts to a ConnectionStatus? with
            // HasValue true and Value UNAVAILABLE.
            return value.has_value() ? (ConnectionStatus?) value.get_value() : new ConnectionStatus?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalConnectionStatus a, NativeSdk.NativeOptionalConnectionStatus* value)
        {
            a = new OptionalConnectionStatus(value);
        }

        public OptionalConnectionStatus(OptionalConnectionStatus orig)
        {
            // An empty orig leaves value_ null rather than storing a default status such as 0.
            this.value_ = orig.has_value() ? (Enum) orig.get_value() : null;
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public ConnectionStatus get_value()
        {
            // Unboxing a null value_ throws NullReferenceException, so an empty holder must be
            // checked with has_value before calling this.
            return (ConnectionStatus) this.value_;
        }

        public void set_value(ConnectionStatus value)
        {
            // Setting replaces any earlier status and marks the holder as holding a value; nothing
            // in this class clears the flag again once set.
            this.value_ = (Enum) value;
            has_value_ = true;
        }

        public OptionalConnectionStatus()
        {
            this.value_ = (Enum) null;
            this.has_value_ = false;
        }
    }
}
