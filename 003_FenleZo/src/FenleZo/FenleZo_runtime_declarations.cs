/*
 * Wraps native SDK data for managed and COM callers in three shapes. Handle classes for loyalty,
 * SAF data, notification, payment, PIN, print and receipt-delivery events each hold a pointer to a
 * native block. They compare equal by the first 8 bytes of that block and hand cleanup to
 * ReleaseNative when disposed. Read-only value structs (totals, encrypted data, cardholder PIN)
 * are filled by their constructors or read back from native pointers through Module1.GetValue.
 * Optional classes pair a boxed value with a has_value flag, convert implicitly to and from the
 * value type and its Nullable form, and can be built from a native optional pointer.
 */
namespace FenleZo
{
    using System;
    using System.Runtime.InteropServices;
    
    public partial class LoyaltyReceivedEventResponseHandle : IDisposable
    {
        /// <summary>
        /// Pointer to the native block this handle wraps; Equals, Target and disposal all work
        /// through it, so it must point at readable memory for as long as the handle is used.
        /// </summary>
        private unsafe NativeSdk.StdBlock16_33* target_;

        /// <summary>
        /// Two handles are equal when they are the same runtime type and the first 8 bytes of their
        /// native blocks hold the same value, so two distinct blocks whose leading 8 bytes match
        /// compare equal.
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            // Exact type match, not assignability, so an instance of a derived class never equals
            // an instance of this class even if both point at the same block.
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                LoyaltyReceivedEventResponseHandle other = (LoyaltyReceivedEventResponseHandle) obj;
                // Reads each block's leading 8 bytes as a long, so both target_ pointers must be
                // valid here; a null or released pointer is dereferenced directly.
                bool same = *(long*) target_ == *(long*) other.target_;
                // Keeps this object reachable until the native read above has finished, so the
                // garbage collector can't reclaim it and run any cleanup it has while the block is
                // still being read.
                GC.KeepAlive(this);
                return same;
            }
            return false;
        }

        /// <summary>
        /// Hands out the raw pointer with no lifetime guard; whoever uses it must keep this handle
        /// alive and undisposed for as long as the pointer is in use.
        /// </summary>
        internal unsafe NativeSdk.StdBlock16_33* Target
        {
            get
            {
                return target_;
            }
        }
        
        #region IDisposable Support
        
        /// <summary>
        /// On .NET Framework this attribute lets corrupted-state exceptions, such as access
        /// violations raised in native code, be handled inside the method instead of only ending
        /// the process.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is ignored, so an explicit Dispose and any other call of
            // Dispose(false) take the same release path.
            ReleaseNative();
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Called after the native release so that, once the block has been freed explicitly,
            // the garbage collector does not run a finalizer for this object again.
            GC.SuppressFinalize(this);
        }
        
        #endregion
    }
    
    public partial class LoyaltyReceivedEventHandle : IDisposable
    {
        private unsafe NativeSdk.StdBlock16_32* target_;

        /// <summary>
        /// Same equality rule as the other handle classes: exact runtime type plus an 8-byte
        /// comparison at the start of each native block.
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                LoyaltyReceivedEventHandle other = (LoyaltyReceivedEventHandle) obj;
                bool same = *(long*) target_ == *(long*) other.target_;
                GC.KeepAlive(this);
                return same;
            }
            return false;
        }

        internal unsafe NativeSdk.StdBlock16_32* Target
        {
            get
            {
                return target_;
            }
        }
        
        #region IDisposable Support
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        #endregion
    }
    
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalNotificationType : IOptionalNotificationType
    {
        /// <summary>
        /// The enum is stored boxed as System.Enum; it stays null until set_value runs, which is
        /// why has_value_ rather than a null test decides presence.
        /// </summary>
        private System.Enum value_;
        private bool has_value_;
        
        /// <summary>
        /// Wraps a plain enum value: fills a temporary with set_value, then returns a copy made by
        /// the copy constructor, so the caller gets a fresh instance with has_value true.
        /// </summary>
        public static implicit operator OptionalNotificationType(NotificationType value)
        {
            OptionalNotificationType o = new OptionalNotificationType();
            o.set_value(value);
            return new OptionalNotificationType(o);
        }

        /// <summary>
        /// A null Nullable skips set_value, so the result has has_value false and value_ null; for
        /// example a null NotificationType? converts to an empty wrapper rather than to a null
        /// reference.
        /// </summary>
        public static implicit operator OptionalNotificationType(Nullable<NotificationType> value)
        {
            OptionalNotificationType o = new OptionalNotificationType();
            if (value != null)
                o.set_value(value.Value);
            return new OptionalNotificationType(o);
        }

        /// <summary>
        /// The wrapper reference itself must not be null, because has_value is called on it
        /// directly; an empty wrapper converts to a null Nullable.
        /// </summary>
        public static implicit operator Nullable<NotificationType>(OptionalNotificationType value)
        {
            if (value.has_value())
                return (Nullable<NotificationType>) value.get_value();
            return null;
        }

        /// <summary>
        /// Copies presence and value from another wrapper; get_value unboxes the stored enum and
        /// the cast boxes it again, so the copy holds its own box with the same value.
        /// </summary>
        public OptionalNotificationType(OptionalNotificationType orig)
        {
            // Guarded because get_value on an empty wrapper would unbox a null reference and
            // throw.
            if (orig.has_value())
                value_ = (Enum) orig.get_value();
            has_value_ = orig.has_value();
        }

        /// <summary>
        /// default(Enum) is null, so a new wrapper starts empty until set_value is called.
        /// </summary>
        public OptionalNotificationType()
        {
            value_ = default(Enum);
            has_value_ = false;
        }
        
        public bool has_value()
        {
            return has_value_;
        }

        /// <summary>
        /// Precondition: has_value must be true. The cast unboxes value_, and on an empty wrapper
        /// value_ is null, so the unboxing throws a NullReferenceException instead of returning a
        /// default enum.
        /// </summary>
        public NotificationType get_value()
        {
            return (NotificationType) value_;
        }

        /// <summary>
        /// Overwrites any earlier value and marks the wrapper present; no call in this class ever
        /// clears the flag again.
        /// </summary>
        public void set_value(NotificationType value)
        {
            value_ = (Enum) value;
            has_value_ = true;
        }
        
        /// <summary>
        /// Replaces the referenced wrapper with a new one built by the constructor overload that
        /// reads the native optional block; any wrapper the ref previously held is simply dropped.
        /// </summary>
        internal static unsafe void op_Implicit(ref OptionalNotificationType a, NativeSdk.NativeOptionalNotificationType* value)
        {
            a = new OptionalNotificationType(value);
        }
    }
    
    [ComVisible(true)]
    public struct PendingReversalTotals
    {
        /// <summary>
        /// A default PendingReversalTotals, made without the constructor, has Currency null,
        /// PendingAmount 0 and PendingCount 0.
        /// </summary>
        private string currency_;
        private Decimal pendingAmount_;
        private int pendingCount_;
        
        /// <summary>
        /// Fields are assigned only here and exposed only through getters, so a value never changes
        /// after construction.
        /// </summary>
        public PendingReversalTotals(string currency, Decimal pendingAmount, int pendingCount)
        {
            currency_ = currency;
            pendingAmount_ = pendingAmount;
            pendingCount_ = pendingCount;
        }
        
        public string Currency
        {
            get
            {
                return currency_;
            }
        }
        
        public Decimal PendingAmount
        {
            get
            {
                return pendingAmount_;
            }
        }
        
        public int PendingCount
        {
            get
            {
                return pendingCount_;
            }
        }

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe PendingReversalTotals op_Implicit(fenlezo.PendingReversalTotals* native)
        {
            return Module1.GetValue<PendingReversalTotals>(native, "Value");
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalPendingReversalTotals : IOptionalPendingReversalTotals
    {
        /// <summary>
        /// The struct is kept boxed as System.ValueType so the class can tell "no value" (null)
        /// apart from a present all-default struct.
        /// </summary>
        private System.ValueType value_;
        private bool has_value_;
        
        /// <summary>
        /// Fills a temporary with set_value and returns a copy-constructed wrapper, so the result
        /// is a new instance holding the given totals.
        /// </summary>
        public static implicit operator OptionalPendingReversalTotals(PendingReversalTotals value)
        {
            OptionalPendingReversalTotals o = new OptionalPendingReversalTotals();
            o.set_value(value);
            return new OptionalPendingReversalTotals(o);
        }

        /// <summary>
        /// Copies the struct out of the Nullable before storing it; a null Nullable leaves the
        /// result empty.
        /// </summary>
        public static implicit operator OptionalPendingReversalTotals(Nullable<PendingReversalTotals> value)
        {
            OptionalPendingReversalTotals o = new OptionalPendingReversalTotals();
            if (value != null)
            {
                PendingReversalTotals inner_value = value.Value;
                o.set_value(inner_value);
            }
            return new OptionalPendingReversalTotals(o);
        }

        /// <summary>
        /// The wrapper must be non-null since has_value is called on it; an empty wrapper yields a
        /// null PendingReversalTotals?.
        /// </summary>
        public static implicit operator Nullable<PendingReversalTotals>(OptionalPendingReversalTotals value)
        {
            if (value.has_value())
                return (Nullable<PendingReversalTotals>) value.get_value();
            return null;
        }

        /// <summary>
        /// get_value unboxes a copy of the struct and the cast boxes it again, so source and copy
        /// hold separate boxes; a string field such as Currency still points at the same string in
        /// both.
        /// </summary>
        public OptionalPendingReversalTotals(OptionalPendingReversalTotals orig)
        {
            if (orig.has_value())
            {
                PendingReversalTotals orig_value = orig.get_value();
                value_ = (System.ValueType) orig_value;
            }
            has_value_ = orig.has_value();
        }

        public OptionalPendingReversalTotals()
        {
            value_ = default(System.ValueType);
            has_value_ = false;
        }
        
        public bool has_value()
        {
            return has_value_;
        }

        /// <summary>
        /// Precondition: has_value must be true, otherwise unboxing the null value_ throws a
        /// NullReferenceException.
        /// </summary>
        public PendingReversalTotals get_value()
        {
            return (PendingReversalTotals) value_;
        }
        
        /// <summary>
        /// Builds a new wrapper from the native optional block and stores it into the ref,
        /// replacing whatever wrapper was there.
        /// </summary>
        internal static unsafe void op_Implicit(ref OptionalPendingReversalTotals a, NativeSdk.NativeOptionalPendingReversalTotals* value)
        {
            a = new OptionalPendingReversalTotals(value);
        }
    }
    
    /// <summary>
    /// Same layout as PendingReversalTotals, a currency, an amount and a count, but a separate
    /// type, so values of one cannot be passed where the other is expected.
    /// </summary>
    [ComVisible(true)]
    public struct SafTotals
    {
        private string currency_;
        private Decimal pendingAmount_;
        private int pendingCount_;
        
        public SafTotals(string currency, Decimal pendingAmount, int pendingCount)
        {
            currency_ = currency;
            pendingAmount_ = pendingAmount;
            pendingCount_ = pendingCount;
        }
        
        public string Currency
        {
            get
            {
                return currency_;
            }
        }
        
        public Decimal PendingAmount
        {
            get
            {
                return pendingAmount_;
            }
        }
        
        public int PendingCount
        {
            get
            {
                return pendingCount_;
            }
        }

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe SafTotals op_Implicit(fenlezo.SafTotals* native)
        {
            return Module1.GetValue<SafTotals>(native, "Value");
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalSafTotals : IOptionalSafTotals
    {
        /// <summary>
        /// Boxed storage, null while the wrapper is empty, which lets an all-default SafTotals
        /// still count as present.
        /// </summary>
        private System.ValueType value_;
        private bool has_value_;
        
        public static implicit operator OptionalSafTotals(SafTotals value)
        {
            OptionalSafTotals o = new OptionalSafTotals();
            o.set_value(value);
            return new OptionalSafTotals(o);
        }

        public static implicit operator OptionalSafTotals(Nullable<SafTotals> value)
        {
            OptionalSafTotals o = new OptionalSafTotals();
            if (value != null)
            {
                SafTotals inner_value = value.Value;
                o.set_value(inner_value);
            }
            return new OptionalSafTotals(o);
        }

        /// <summary>
        /// A null wrapper reference is dereferenced through has_value; an empty wrapper converts to
        /// a null SafTotals?.
        /// </summary>
        public static implicit operator Nullable<SafTotals>(OptionalSafTotals value)
        {
            if (value.has_value())
                return (Nullable<SafTotals>) value.get_value();
            return null;
        }

        /// <summary>
        /// Copies presence and value; the boxed struct is unboxed and reboxed, so later changes to
        /// one wrapper's box do not reach the other.
        /// </summary>
        public OptionalSafTotals(OptionalSafTotals orig)
        {
            if (orig.has_value())
            {
                SafTotals orig_value = orig.get_value();
                value_ = (System.ValueType) orig_value;
            }
            has_value_ = orig.has_value();
        }

        public OptionalSafTotals()
        {
            value_ = default(System.ValueType);
            has_value_ = false;
        }
        
        public bool has_value()
        {
            return has_value_;
        }

        public SafTotals get_value()
        {
            return (SafTotals) value_;
        }
        
        internal static unsafe void op_Implicit(ref OptionalSafTotals a, NativeSdk.NativeOptionalSafTotals* value)
        {
            a = new OptionalSafTotals(value);
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalSafUploadState : IOptionalSafUploadState
    {
        /// <summary>
        /// Boxed upload state, null until set_value runs; has_value_ decides presence.
        /// </summary>
        private System.Enum value_;
        private bool has_value_;
        
        public static implicit operator OptionalSafUploadState(SafUploadState value)
        {
            OptionalSafUploadState o = new OptionalSafUploadState();
            o.set_value(value);
            return new OptionalSafUploadState(o);
        }

        /// <summary>
        /// A SafUploadState? with a value becomes a present wrapper; null leaves value_ null and
        /// has_value false.
        /// </summary>
        public static implicit operator OptionalSafUploadState(Nullable<SafUploadState> value)
        {
            OptionalSafUploadState o = new OptionalSafUploadState();
            if (value != null)
                o.set_value(value.Value);
            return new OptionalSafUploadState(o);
        }

        public static implicit operator Nullable<SafUploadState>(OptionalSafUploadState value)
        {
            if (value.has_value())
                return (Nullable<SafUploadState>) value.get_value();
            return null;
        }

        public OptionalSafUploadState(OptionalSafUploadState orig)
        {
            if (orig.has_value())
                value_ = (Enum) orig.get_value();
            has_value_ = orig.has_value();
        }

        public OptionalSafUploadState()
        {
            value_ = default(Enum);
            has_value_ = false;
        }
        
        public bool has_value()
        {
            return has_value_;
        }

        /// <summary>
        /// Precondition: has_value must be true, since unboxing the null value_ of an empty wrapper
        /// throws a NullReferenceException.
        /// </summary>
        public SafUploadState get_value()
        {
            return (SafUploadState) value_;
        }

        public void set_value(SafUploadState value)
        {
            value_ = (Enum) value;
            has_value_ = true;
        }
        
        /// <summary>
        /// Assigns a newly built wrapper read from the native optional block into the caller's
        /// variable.
        /// </summary>
        internal static unsafe void op_Implicit(ref OptionalSafUploadState a, NativeSdk.NativeOptionalSafUploadState* value)
        {
            a = new OptionalSafUploadState(value);
        }
    }

    public partial class SafDataHandle : IDisposable
    {
        /// <summary>
        /// Native block pointer for SAF data; only its first 8 bytes take part in equality.
        /// </summary>
        private unsafe NativeSdk.StdBlock16_59* target_;

        public override unsafe bool Equals(object obj)
        {
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                SafDataHandle other = (SafDataHandle) obj;
                // Exact-type check already passed, so the cast cannot fail; both blocks are read
                // as 64-bit values.
                bool same = *(long*) target_ == *(long*) other.target_;
                GC.KeepAlive(this);
                return same;
            }
            return false;
        }

        internal unsafe NativeSdk.StdBlock16_59* Target
        {
            get
            {
                return target_;
            }
        }
        
        #region IDisposable Support
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        #endregion
    }
    
    public partial class NotificationEventHandle : IDisposable
    {
        /// <summary>
        /// Native block pointer for a notification event, used by Equals, Target and the release
        /// path alike.
        /// </summary>
        private unsafe NativeSdk.StdBlock16_39* target_;

        public override unsafe bool Equals(object obj)
        {
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                NotificationEventHandle other = (NotificationEventHandle) obj;
                bool same = *(long*) target_ == *(long*) other.target_;
                GC.KeepAlive(this);
                return same;
            }
            return false;
        }

        internal unsafe NativeSdk.StdBlock16_39* Target
        {
            get
            {
                return target_;
            }
        }
        
        #region IDisposable Support
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        #endregion
    }
    
    public partial class PaymentCompletedEventHandle : IDisposable
    {
        /// <summary>
        /// Native block pointer for a payment-completed event; the handle must stay alive while
        /// Target's pointer is in use.
        /// </summary>
        private unsafe NativeSdk.StdBlock16_43* target_;

        public override unsafe bool Equals(object obj)
        {
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                PaymentCompletedEventHandle other = (PaymentCompletedEventHandle) obj;
                bool same = *(long*) target_ == *(long*) other.target_;
                GC.KeepAlive(this);
                return same;
            }
            return false;
        }

        internal unsafe NativeSdk.StdBlock16_43* Target
        {
            get
            {
                return target_;
            }
        }
        
        #region IDisposable Support
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        #endregion
    }
    
    /// <summary>
    /// Read-only pair of encrypted bytes and the name of the algorithm used, with no check that the
    /// two agree.
    /// </summary>
    [ComVisible(true)]
    public struct EncryptedData
    {
        /// <summary>
        /// The array reference is shared, not copied: copies of this struct, and the caller that
        /// passed the array in, all see the same bytes, so changing an element shows through every
        /// copy.
        /// </summary>
        private byte[] data_;
        private string encAlgorithm_;
        
        /// <summary>
        /// A null array or algorithm is stored as given; nothing here validates either argument.
        /// </summary>
        public EncryptedData(byte[] data, string encAlgorithm)
        {
            data_ = data;
            encAlgorithm_ = encAlgorithm;
        }
        
        public byte[] Data
        {
            get
            {
                return data_;
            }
        }
        
        public string EncAlgorithm
        {
            get
            {
                return encAlgorithm_;
            }
        }

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe EncryptedData op_Implicit(fenlezo.EncryptedData* native)
        {
            return Module1.GetValue<EncryptedData>(native, "Value");
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalEncryptedData : IOptionalEncryptedData
    {
        private System.ValueType value_;
        private bool has_value_;
        
        /// <summary>
        /// Wraps the struct through a temporary and the copy constructor; the byte array inside is
        /// shared with the argument, not duplicated.
        /// </summary>
        public static implicit operator OptionalEncryptedData(EncryptedData value)
        {
            OptionalEncryptedData o = new OptionalEncryptedData();
            o.set_value(value);
            return new OptionalEncryptedData(o);
        }

        public static implicit operator OptionalEncryptedData(Nullable<EncryptedData> value)
        {
            OptionalEncryptedData o = new OptionalEncryptedData();
            if (value != null)
            {
                EncryptedData inner_value = value.Value;
                o.set_value(inner_value);
            }
            return new OptionalEncryptedData(o);
        }

        public static implicit operator Nullable<EncryptedData>(OptionalEncryptedData value)
        {
            if (value.has_value())
                return (Nullable<EncryptedData>) value.get_value();
            return null;
        }

        /// <summary>
        /// Reboxing copies the struct's fields, yet the Data array is still the same object in the
        /// source and the copy.
        /// </summary>
        public OptionalEncryptedData(OptionalEncryptedData orig)
        {
            if (orig.has_value())
            {
                EncryptedData orig_value = orig.get_value();
                // Boxes the unboxed copy so this wrapper owns its own box.
                value_ = (System.ValueType) orig_value;
            }
            has_value_ = orig.has_value();
        }

        public OptionalEncryptedData()
        {
            value_ = default(System.ValueType);
            has_value_ = false;
        }
        
        public bool has_value()
        {
            return has_value_;
        }

        public EncryptedData get_value()
        {
            return (EncryptedData) value_;
        }
        
        internal static unsafe void op_Implicit(ref OptionalEncryptedData a, NativeSdk.NativeOptionalEncryptedData* value)
        {
            a = new OptionalEncryptedData(value);
        }
    }
    
    /// <summary>
    /// PIN data with its encrypted block, a format string and an extra input string, all fixed at
    /// construction.
    /// </summary>
    [ComVisible(true)]
    public struct CardholderPin
    {
        private string additionalInput_;
        /// <summary>
        /// Stored as a nested struct, so copying a CardholderPin copies its EncryptedData fields
        /// too, though both copies keep the same byte array.
        /// </summary>
        private EncryptedData encPinBlock_;
        private string pinFormat_;
        
        /// <summary>
        /// The parameter order (block, format, extra input) differs from the field order;
        /// positional callers must follow the parameters, while the body assigns by name.
        /// </summary>
        public CardholderPin(EncryptedData encPinBlock, string pinFormat, string additionalInput)
        {
            additionalInput_ = additionalInput;
            encPinBlock_ = encPinBlock;
            pinFormat_ = pinFormat;
        }
        
        public string AdditionalInput
        {
            get
            {
                return additionalInput_;
            }
        }
        
        public EncryptedData EncPinBlock
        {
            get
            {
                return encPinBlock_;
            }
        }
        
        public string PinFormat
        {
            get
            {
                return pinFormat_;
            }
        }

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe CardholderPin op_Implicit(fenlezo.CardholderPin* native)
        {
            return Module1.GetValue<CardholderPin>(native, "Value");
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalCardholderPin : IOptionalCardholderPin
    {
        /// <summary>
        /// The PIN struct is held boxed; null means absent, so a default CardholderPin can still be
        /// recorded as present.
        /// </summary>
        private System.ValueType value_;
        private bool has_value_;
        
        public static implicit operator OptionalCardholderPin(CardholderPin value)
        {
            OptionalCardholderPin o = new OptionalCardholderPin();
            o.set_value(value);
            return new OptionalCardholderPin(o);
        }

        public static implicit operator OptionalCardholderPin(Nullable<CardholderPin> value)
        {
            OptionalCardholderPin o = new OptionalCardholderPin();
            if (value != null)
            {
                CardholderPin inner_value = value.Value;
                o.set_value(inner_value);
            }
            return new OptionalCardholderPin(o);
        }

        public static implicit operator Nullable<CardholderPin>(OptionalCardholderPin value)
        {
            if (value.has_value())
                return (Nullable<CardholderPin>) value.get_value();
            return null;
        }

        /// <summary>
        /// Copies presence, then unboxes and reboxes the PIN; its encrypted byte array is shared
        /// between the two wrappers.
        /// </summary>
        public OptionalCardholderPin(OptionalCardholderPin orig)
        {
            if (orig.has_value())
            {
                CardholderPin orig_value = orig.get_value();
                value_ = (System.ValueType) orig_value;
            }
            has_value_ = orig.has_value();
        }

        public OptionalCardholderPin()
        {
            value_ = default(System.ValueType);
            has_value_ = false;
        }
        
        public bool has_value()
        {
            return has_value_;
        }

        public CardholderPin get_value()
        {
            // Precondition: has_value must be true, otherwise unboxing the null value_ throws a
            // NullReferenceException.
            return (CardholderPin) value_;
        }
        
        internal static unsafe void op_Implicit(ref OptionalCardholderPin a, NativeSdk.NativeOptionalCardholderPin* value)
        {
            a = new OptionalCardholderPin(value);
        }
    }

    public partial class PinEventHandle : IDisposable
    {
        /// <summary>
        /// Native block pointer for a PIN event; Equals reads its first 8 bytes directly.
        /// </summary>
        private unsafe NativeSdk.StdBlock16_45* target_;

        public override unsafe bool Equals(object obj)
        {
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                PinEventHandle other = (PinEventHandle) obj;
                bool same = *(long*) target_ == *(long*) other.target_;
                GC.KeepAlive(this);
                return same;
            }
            return false;
        }

        internal unsafe NativeSdk.StdBlock16_45* Target
        {
            get
            {
                return target_;
            }
        }
        
        #region IDisposable Support
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        #endregion
    }
    
    public partial class PrintEventHandle : IDisposable
    {
        /// <summary>
        /// Native block pointer for a print event, released through ReleaseNative on disposal.
        /// </summary>
        private unsafe NativeSdk.StdBlock16_49* target_;

        public override unsafe bool Equals(object obj)
        {
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                PrintEventHandle other = (PrintEventHandle) obj;
                bool same = *(long*) target_ == *(long*) other.target_;
                GC.KeepAlive(this);
                return same;
            }
            return false;
        }

        internal unsafe NativeSdk.StdBlock16_49* Target
        {
            get
            {
                return target_;
            }
        }
        
        #region IDisposable Support
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        #endregion
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalDeliveryMethod : IOptionalDeliveryMethod
    {
        /// <summary>
        /// Boxed DeliveryMethod, null until set_value; has_value_ records presence.
        /// </summary>
        private System.Enum value_;
        private bool has_value_;
        
        public static implicit operator OptionalDeliveryMethod(DeliveryMethod value)
        {
            OptionalDeliveryMethod o = new OptionalDeliveryMethod();
            o.set_value(value);
            return new OptionalDeliveryMethod(o);
        }

        public static implicit operator OptionalDeliveryMethod(Nullable<DeliveryMethod> value)
        {
            OptionalDeliveryMethod o = new OptionalDeliveryMethod();
            if (value != null)
                o.set_value(value.Value);
            return new OptionalDeliveryMethod(o);
        }

        public static implicit operator Nullable<DeliveryMethod>(OptionalDeliveryMethod value)
        {
            if (value.has_value())
                return (Nullable<DeliveryMethod>) value.get_value();
            return null;
        }

        public OptionalDeliveryMethod(OptionalDeliveryMethod orig)
        {
            // Skipped for an empty source, because get_value there would unbox null and throw; the
            // copy then stays null and empty.
            if (orig.has_value())
                value_ = (Enum) orig.get_value();
            has_value_ = orig.has_value();
        }

        public OptionalDeliveryMethod()
        {
            value_ = default(Enum);
            has_value_ = false;
        }
        
        public bool has_value()
        {
            return has_value_;
        }

        public DeliveryMethod get_value()
        {
            return (DeliveryMethod) value_;
        }

        public void set_value(DeliveryMethod value)
        {
            value_ = (Enum) value;
            has_value_ = true;
        }
        
        internal static unsafe void op_Implicit(ref OptionalDeliveryMethod a, NativeSdk.NativeOptionalDeliveryMethod* value)
        {
            a = new OptionalDeliveryMethod(value);
        }
    }

    public partial class ReceiptDeliveryMethodEventHandle : IDisposable
    {
        /// <summary>
        /// Native block pointer for a receipt delivery method event.
        /// </summary>
        private unsafe NativeSdk.StdBlock16_52* target_;

        public override unsafe bool Equals(object obj)
        {
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                ReceiptDeliveryMethodEventHandle other = (ReceiptDeliveryMethodEventHandle) obj;
                // The same 8-byte comparison as the other handles; two handles over one block
                // always compare equal.
                bool same = *(long*) target_ == *(long*) other.target_;
                GC.KeepAlive(this);
                return same;
            }
            return false;
        }

        internal unsafe NativeSdk.StdBlock16_52* Target
        {
            get
            {
                return target_;
            }
        }
        
        #region IDisposable Support
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Release runs whatever the disposing flag says; a second Dispose call reaches
            // ReleaseNative again.
            ReleaseNative();
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Called only once the release above has returned, so an exception from ReleaseNative
            // leaves finalization in place.
            GC.SuppressFinalize(this);
        }
        
        #endregion
    }
}
