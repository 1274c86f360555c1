/*
 * Wraps an InstrumentType that may be absent, for COM callers. The enum is boxed in value_ beside
 * a has_value_ flag. Implicit operators convert from the enum and its nullable form and back to
 * the nullable form, and the copy constructor duplicates a holder.
 */
namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalInstrumentType : IOptionalInstrumentType
{

    private System.Enum value_;
    private bool has_value_;

    /// <summary>
    /// Returns a copy of a temporary filled holder, so each conversion yields a new holder whose
    /// has_value() is true.
    /// </summary>
    public static implicit operator OptionalInstrumentType( InstrumentType value ) 
	{
		OptionalInstrumentType r = new OptionalInstrumentType();
		r.set_value( value );
		return new OptionalInstrumentType( r );
	}
    
    public static implicit operator OptionalInstrumentType( InstrumentType? value ) 
	{
		OptionalInstrumentType r = new OptionalInstrumentType();
		// A null nullable leaves the holder empty and does not store a default enum value.
		if ( value.HasValue ) {
			r.set_value( value.Value );
		}
		return new OptionalInstrumentType( r );
	}


        public static implicit operator InstrumentType? ( OptionalInstrumentType value ) 
	{
		if ( value.has_value() ) {
			return value.get_value();
		}
		InstrumentType? r;
		r = null;
		return r;
	}


    public OptionalInstrumentType( OptionalInstrumentType orig )
    {
		// get_value() unboxes, so only a holder that has a value is read.
		if (orig.has_value())
			value_ = orig.get_value();
		has_value_ = orig.has_value();
    }


    public OptionalInstrumentType()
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
	/// Valid only when has_value() is true, because unboxing the null value_ of an empty holder
	/// throws NullReferenceException.
	/// </summary>
	public InstrumentType get_value()
	{
		return (InstrumentType)value_;
	}


	public void set_value(InstrumentType value)
	{
		value_ = value;
		has_value_ = true;
	}




    #endregion

/// <summary>
/// Replaces the caller's variable with a new holder built from the native pointer.
/// </summary>
internal static unsafe void op_Implicit (ref OptionalInstrumentType a, NativeSdk.NativeHandle09* value)
{
    a = new OptionalInstrumentType( value);
}
}


} // namespace FenleZo
