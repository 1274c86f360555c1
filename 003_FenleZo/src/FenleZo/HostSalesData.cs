/*
 * Holds the sales context of a host event as an immutable value: store, lane, cashier, invoice and
 * shift. The constructor sets each field, and the properties only return it; op_Implicit reads the
 * struct from a native value block.
 */
namespace FenleZo
{
using System.Runtime.InteropServices;

/// <summary>
/// Sequential layout ties the marshalled layout to field declaration order.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[ComVisible(true)]
public struct HostSalesData
{
    private string cashierId_;
    private string cashierName_;
    private string invoiceNumber_;
    private string laneNumber_;
    private string salesIdentifier_;
    private string salesReferenceNumber_;
    private OptionalInt32 shiftNumber_;
    private string storeIdentifier_;

    /// <summary>
    /// The parameters run from salesIdentifier to shiftNumber, not in the alphabetical field order,
    /// so positional callers must follow the parameter list. Strings are stored without validation.
    /// </summary>
    public HostSalesData(
        string salesIdentifier,
        string salesReferenceNumber,
        string storeIdentifier,
        string invoiceNumber,
        string cashierId,
        string cashierName,
        string laneNumber,
        OptionalInt32 shiftNumber)
    {
        cashierId_ = cashierId;
        cashierName_ = cashierName;
        invoiceNumber_ = invoiceNumber;
        laneNumber_ = laneNumber;
        salesIdentifier_ = salesIdentifier;
        salesReferenceNumber_ = salesReferenceNumber;
        shiftNumber_ = shiftNumber;
        storeIdentifier_ = storeIdentifier;
    }


    public string CashierId
    {
        get {
            return cashierId_;
        }
    }

    public string CashierName
    {
        get {
            return cashierName_;
        }
    }

    public string InvoiceNumber
    {
        get {
            return invoiceNumber_;
        }
    }

    public string LaneNumber
    {
        get {
            return laneNumber_;
        }
    }

    public string SalesIdentifier
    {
        get {
            return salesIdentifier_;
        }
    }

    public string SalesReferenceNumber
    {
        get {
            return salesReferenceNumber_;
        }
    }

    /// <summary>
    /// Returns the holder as passed; in default(HostSalesData) it is null, not an empty holder.
    /// </summary>
    public OptionalInt32 ShiftNumber
    {
        get {
            return shiftNumber_;
        }
    }

    public string StoreIdentifier
    {
        get {
            return storeIdentifier_;
        }
    }


    /// <summary>
    /// The native value block holds the boxed struct under "Value".
    /// </summary>
    internal static unsafe HostSalesData op_Implicit(fenlezo.HostSalesData* native)
    {
        return Module1.GetValue<HostSalesData>(native, "Value");
    }
}


} // namespace FenleZo
