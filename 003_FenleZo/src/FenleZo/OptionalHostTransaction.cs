/*
 * Wraps a HostTransaction that may be absent, for COM callers. The struct is stored boxed in
 * value_ together with the has_value_ flag. Implicit operators convert from the struct or its
 * nullable form into a new holder and from a holder back to a nullable, the route the event
 * classes use for their transaction.
 */
namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalHostTransaction : IOptionalHostTransaction
{

    private System.ValueType value_;
    private bool has_value_;

    /// <summary>
    /// Builds a temporary holder, sets the value and returns a copy, so the caller gets a fresh
    /// holder that has a value.
    /// </summary>
    public static implicit operator OptionalHostTransaction( HostTransaction value ) 
	{
		OptionalHostTransaction r = new OptionalHostTransaction();
		r.set_value( value );
		return new OptionalHostTransaction( r );
	}
    
    public static implicit operator OptionalHostTransaction( HostTransaction? value ) 
	{
		OptionalHostTransaction r = new OptionalHostTransaction();
		if ( value.HasValue ) {
			// A null nullable leaves the holder empty; otherwise the struct is copied out and
			// stored.
			var copy = value.Value;
			r.set_value( copy );
		}
		return new OptionalHostTransaction( r );
	}


        public static implicit operator HostTransaction? ( OptionalHostTransaction value ) 
	{
		// An empty holder converts to null.
		if ( value.has_value() ) {
			return value.get_value();
		}
		HostTransaction? r;
		r = null;
		return r;
	}


    public OptionalHostTransaction( OptionalHostTransaction orig )
    {
    	// get_value unboxes, so an empty holder is not read and copies as empty.
    	if (orig.has_value())
    	{
    		var copy = (System.ValueType)orig.get_value();        
    		value_ = copy;
    	}
    	has_value_ = orig.has_value();
    }


    public OptionalHostTransaction()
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

	public HostTransaction get_value()
	{
		// Unboxes a copy of the stored struct; with an empty holder value_ is null and the cast
		// throws NullReferenceException.
		return (HostTransaction) (object) value_;
	}




    #endregion

/// <summary>
/// Assigns a new holder, built from the native pointer, to the caller's variable.
/// </summary>
internal static unsafe void op_Implicit (ref OptionalHostTransaction a, NativeSdk.NativeOptionalHostTransaction* value)
{
    a = new OptionalHostTransaction( value);
}
}


} // namespace FenleZo
