/*
 * Wraps a MerchantPresent that may be absent, for COM callers. The enum is boxed in value_ with a
 * has_value_ flag beside it. Implicit operators build holders from the enum or its nullable form
 * and turn a holder back into a nullable, and HostPaymentContext keeps its merchantPresent item in
 * this form.
 */
namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalMerchantPresent : IOptionalMerchantPresent
{

    private System.Enum value_;
    private bool has_value_;

    /// <summary>
    /// Sets the value on a temporary holder and returns a copy, so the caller gets a new holder
    /// with has_value() true.
    /// </summary>
    public static implicit operator OptionalMerchantPresent( MerchantPresent value ) 
	{
		OptionalMerchantPresent r = new OptionalMerchantPresent();
		r.set_value( value );
		return new OptionalMerchantPresent( r );
	}
    
    public static implicit operator OptionalMerchantPresent( MerchantPresent? value ) 
	{
		OptionalMerchantPresent r = new OptionalMerchantPresent();
		// A null nullable gives an empty holder, and no default enum value is stored.
		if ( value.HasValue ) {
			r.set_value( value.Value );
		}
		return new OptionalMerchantPresent( r );
	}


        public static implicit operator MerchantPresent? ( OptionalMerchantPresent value ) 
	{
		if ( value.has_value() ) {
			return value.get_value();
		}
		MerchantPresent? r;
		r = null;
		return r;
	}


    /// <summary>
    /// Reads orig.get_value() only when orig has a value, since it unboxes value_; an empty orig
    /// copies as empty.
    /// </summary>
    public OptionalMerchantPresent( OptionalMerchantPresent orig )
    {
		if (orig.has_value())
			value_ = orig.get_value();
		has_value_ = orig.has_value();
    }


    public OptionalMerchantPresent()
    {
		value_ = null;
		has_value_ = false;
    }

    #region .NET Conversions

	[return:MarshalAsAttribute(UnmanagedType.U1)]
	public bool has_value()
	{
		return has_value_;
	}


	/// <summary>
	/// Call this only after has_value() returns true: on an empty holder the null value_ cannot be
	/// unboxed and the cast throws NullReferenceException.
	/// </summary>
	public MerchantPresent get_value()
	{
		return (MerchantPresent)value_;
	}


	public void set_value(MerchantPresent value)
	{
		value_ = value;
		has_value_ = true;
	}




    #endregion

/// <summary>
/// Reassigns the caller's variable to a new holder made from the native pointer.
/// </summary>
internal static unsafe void op_Implicit (ref OptionalMerchantPresent a, NativeSdk.NativeHandle03* value)
{
    a = new OptionalMerchantPresent( value);
}
}


} // namespace FenleZo
