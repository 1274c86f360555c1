/*
 * Wraps a HostPaymentContext that may be absent, for COM callers. The struct is stored boxed as a
 * ValueType beside a has_value_ flag. Implicit operators convert from the struct and its nullable
 * form, and back to the nullable form; the event classes rely on the last of these to return their
 * payment context.
 */
namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalHostPaymentContext : IOptionalHostPaymentContext
{

    private System.ValueType value_;
    private bool has_value_;

    /// <summary>
    /// Sets the value on a temporary holder and returns a copy of it, so the caller gets a new
    /// holder with has_value() true.
    /// </summary>
    public static implicit operator OptionalHostPaymentContext( HostPaymentContext value ) 
	{
		OptionalHostPaymentContext r = new OptionalHostPaymentContext();
		r.set_value( value );
		return new OptionalHostPaymentContext( r );
	}
    
    public static implicit operator OptionalHostPaymentContext( HostPaymentContext? value ) 
	{
		OptionalHostPaymentContext r = new OptionalHostPaymentContext();
		if ( value.HasValue ) {
			// A null nullable gives an empty holder; a present value is copied out before
			// set_value.
			var copy = value.Value;
			r.set_value( copy );
		}
		return new OptionalHostPaymentContext( r );
	}


        public static implicit operator HostPaymentContext? ( OptionalHostPaymentContext value ) 
	{
		// An empty holder converts to null, so empty and null round-trip to each other.
		if ( value.has_value() ) {
			return value.get_value();
		}
		HostPaymentContext? r;
		r = null;
		return r;
	}


    /// <summary>
    /// Casting orig.get_value() to ValueType reboxes the struct, giving this holder a separate
    /// copy; an empty orig is not unboxed and copies as empty.
    /// </summary>
    public OptionalHostPaymentContext( OptionalHostPaymentContext orig )
    {
    	if (orig.has_value())
    	{
    		var copy = (System.ValueType)orig.get_value();        
    		value_ = copy;
    	}
    	has_value_ = orig.has_value();
    }


    public OptionalHostPaymentContext()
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
	/// Unboxing returns a copy of the stored struct. On an empty holder value_ is null and the cast
	/// throws NullReferenceException, so check has_value() first.
	/// </summary>
	public HostPaymentContext get_value()
	{
		return (HostPaymentContext) (object) value_;
	}




    #endregion

/// <summary>
/// Reassigns the caller's variable to a new holder built from the native pointer.
/// </summary>
internal static unsafe void op_Implicit (ref OptionalHostPaymentContext a, NativeSdk.NativeOptionalHostPaymentContext* value)
{
    a = new OptionalHostPaymentContext( value);
}
}


} // namespace FenleZo
