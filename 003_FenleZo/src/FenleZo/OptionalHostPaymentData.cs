/*
 * Wraps a HostPaymentData that may be absent, for COM callers. The struct lives boxed in value_
 * next to the has_value_ flag. Implicit operators build holders from the struct or its nullable
 * form and turn a holder back into a nullable, which is how the event classes return their payment
 * data.
 */
namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalHostPaymentData : IOptionalHostPaymentData
{

    private System.ValueType value_;
    private bool has_value_;

    /// <summary>
    /// Returns a copy of a temporary holder, so every conversion produces a fresh holder with
    /// has_value() true.
    /// </summary>
    public static implicit operator OptionalHostPaymentData( HostPaymentData value ) 
	{
		OptionalHostPaymentData r = new OptionalHostPaymentData();
		r.set_value( value );
		return new OptionalHostPaymentData( r );
	}
    
    public static implicit operator OptionalHostPaymentData( HostPaymentData? value ) 
	{
		OptionalHostPaymentData r = new OptionalHostPaymentData();
		if ( value.HasValue ) {
			// Only a present value is copied in, and a null nullable leaves the holder empty.
			var copy = value.Value;
			r.set_value( copy );
		}
		return new OptionalHostPaymentData( r );
	}


        public static implicit operator HostPaymentData? ( OptionalHostPaymentData value ) 
	{
		// An empty holder yields null, and a filled one yields its struct.
		if ( value.has_value() ) {
			return value.get_value();
		}
		HostPaymentData? r;
		r = null;
		return r;
	}


    public OptionalHostPaymentData( OptionalHostPaymentData orig )
    {
    	// Reboxing gives this holder its own copy; an empty orig is not unboxed and copies as empty.
    	if (orig.has_value())
    	{
    		var copy = (System.ValueType)orig.get_value();        
    		value_ = copy;
    	}
    	has_value_ = orig.has_value();
    }


    public OptionalHostPaymentData()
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
	/// The cast through object unboxes a copy, and it throws NullReferenceException when value_ is
	/// null in an empty holder.
	/// </summary>
	public HostPaymentData get_value()
	{
		return (HostPaymentData) (object) value_;
	}




    #endregion

/// <summary>
/// Points the caller's variable at a new holder created from the native pointer.
/// </summary>
internal static unsafe void op_Implicit (ref OptionalHostPaymentData a, NativeSdk.NativeOptionalHostPaymentData* value)
{
    a = new OptionalHostPaymentData( value);
}
}


} // namespace FenleZo
