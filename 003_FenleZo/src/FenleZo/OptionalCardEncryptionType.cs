/*
 * Wraps a CardEncryptionType that may be absent, for COM callers. The value is kept boxed in
 * value_ beside a has_value_ flag. The implicit operators convert to and from the enum and its
 * nullable form, and the copy constructor duplicates a holder.
 */
namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalCardEncryptionType : IOptionalCardEncryptionType
{

    private System.Enum value_;
    private bool has_value_;

    /// <summary>
    /// Builds a temporary holder and returns a copy of it, so each conversion yields a new holder
    /// whose has_value() is true.
    /// </summary>
    public static implicit operator OptionalCardEncryptionType( CardEncryptionType value ) 
	{
		OptionalCardEncryptionType r = new OptionalCardEncryptionType();
		r.set_value( value );
		return new OptionalCardEncryptionType( r );
	}
    
    public static implicit operator OptionalCardEncryptionType( CardEncryptionType? value ) 
	{
		OptionalCardEncryptionType r = new OptionalCardEncryptionType();
		// A null nullable leaves the holder empty and does not store a default enum value.
		if ( value.HasValue ) {
			r.set_value( value.Value );
		}
		return new OptionalCardEncryptionType( r );
	}


        public static implicit operator CardEncryptionType? ( OptionalCardEncryptionType value ) 
	{
		if ( value.has_value() ) {
			return value.get_value();
		}
		CardEncryptionType? r;
		r = null;
		return r;
	}


    public OptionalCardEncryptionType( OptionalCardEncryptionType orig )
    {
		// Unboxes orig's value only when it has one, so an empty holder copies as empty.
		if (orig.has_value())
			value_ = orig.get_value();
		has_value_ = orig.has_value();
    }


    public OptionalCardEncryptionType()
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
	/// Call this only when has_value() is true: on an empty holder value_ is null, and unboxing it
	/// throws NullReferenceException.
	/// </summary>
	public CardEncryptionType get_value()
	{
		return (CardEncryptionType)value_;
	}


	public void set_value(CardEncryptionType value)
	{
		value_ = value;
		has_value_ = true;
	}




    #endregion

/// <summary>
/// Replaces the caller's variable with a new holder built from the native pointer; the holder it
/// held before is not modified.
/// </summary>
internal static unsafe void op_Implicit (ref OptionalCardEncryptionType a, NativeSdk.NativeHandle10* value)
{
    a = new OptionalCardEncryptionType( value);
}
}


} // namespace FenleZo
