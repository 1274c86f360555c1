/*
 * Wraps a HostSalesData that may be absent, for COM callers. The struct is boxed into value_
 * beside the has_value_ flag. Implicit operators build holders from the struct or its nullable
 * form and turn a holder back into a nullable, which is the path the event classes use for sales
 * data.
 */
namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalHostSalesData : IOptionalHostSalesData
{

    private System.ValueType value_;
    private bool has_value_;

    /// <summary>
    /// The temporary holder r is discarded, and its copy is returned as a new filled holder.
    /// </summary>
    public static implicit operator OptionalHostSalesData( HostSalesData value ) 
	{
		OptionalHostSalesData r = new OptionalHostSalesData();
		r.set_value( value );
		return new OptionalHostSalesData( r );
	}
    
    public static implicit operator OptionalHostSalesData( HostSalesData? value ) 
	{
		OptionalHostSalesData r = new OptionalHostSalesData();
		if ( value.HasValue ) {
			// A null nullable skips set_value, so the result is an empty holder.
			var copy = value.Value;
			r.set_value( copy );
		}
		return new OptionalHostSalesData( r );
	}


        public static implicit operator HostSalesData? ( OptionalHostSalesData value ) 
	{
		// Filled holders give their struct and empty ones give null.
		if ( value.has_value() ) {
			return value.get_value();
		}
		HostSalesData? r;
		r = null;
		return r;
	}


    public OptionalHostSalesData( OptionalHostSalesData orig )
    {
    	// Reboxes orig's value into a separate copy; an empty orig is not unboxed and copies as empty.
    	if (orig.has_value())
    	{
    		var copy = (System.ValueType)orig.get_value();        
    		value_ = copy;
    	}
    	has_value_ = orig.has_value();
    }


    public OptionalHostSalesData()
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

	public HostSalesData get_value()
	{
		// Unboxes a copy of the struct. Check has_value() first, because an empty holder's null
		// value_ makes the cast throw NullReferenceException.
		return (HostSalesData) (object) value_;
	}




    #endregion

/// <summary>
/// Replaces the caller's variable with a new holder made from the native pointer.
/// </summary>
internal static unsafe void op_Implicit (ref OptionalHostSalesData a, NativeSdk.NativeOptionalHostSalesData* value)
{
    a = new OptionalHostSalesData( value);
}
}


} // namespace FenleZo
