/*
 * Declares COM maps keyed by string or ReceiptType, and the receipt such a map holds. The three
 * map interfaces extend IComMap and are IUnknown-only, with no IDispatch, so clients bind by slot
 * order. Each declares insert, Size, Find and keys in that order, and reordering these members
 * would shift the slots that compiled clients call. IReceipt renders a receipt as HTML or plain
 * text and reads or inserts text by ReceiptSection.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStringToStringMap : IComMap<string, string>
    {
        void insert(string k, string v);
        int Size();
        string Find(string k);
        string[] keys();
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStringToDecimalMap : IComMap<string, decimal>
    {
        void insert(string k, decimal v);
        int Size();
        decimal Find(string k);
        string[] keys();
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IReceiptTypeToReceiptMap : IComMap<ReceiptType, Receipt>
    {
        void insert(ReceiptType k, Receipt v);
        int Size();
        Receipt Find(ReceiptType k);
        ReceiptType[] keys();
    }

    [ComVisible(true)]
    public interface IReceipt
    {
        string GetTextAtSection(ReceiptSection section);

        [return: MarshalAs(UnmanagedType.U1)]
        bool HasCustomFooter();

        [return: MarshalAs(UnmanagedType.U1)]
        bool HasCustomHeader();

        /// <summary>
        /// Returns a one-byte bool result; GetTextAtSection takes the same ReceiptSection type to
        /// read a section.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool InsertTextAtSection(string text, ReceiptSection receiptSection);

        string AsHtml { get; }

        string AsPlainText { get; }

        string BusinessInfo { get; }

        string CashierName { get; }

        string CustomFooter { get; }

        string CustomGreeting { get; }

        OptionalReceiptData Data { get; }

        OptionalReceiptDataTyped DataTyped { get; }

        string Footer { get; }

        /// <summary>
        /// These four inclusion flags are read-only bools, each marshaled as one byte.
        /// </summary>
        bool IsCashierNameIncluded { [return: MarshalAs(UnmanagedType.U1)] get; }

        bool IsLogoIncluded { [return: MarshalAs(UnmanagedType.U1)] get; }

        bool IsOnlineUrlIncluded { [return: MarshalAs(UnmanagedType.U1)] get; }

        bool IsQrCodeIncluded { [return: MarshalAs(UnmanagedType.U1)] get; }

        string OnlineUrl { get; }

        string OriginalHtml { get; }

        Image OriginalImage { get; }

        string PaymentInformation { get; }

        string QrCodeImage { get; }

        OptionalReceiptType ReceiptType { get; }

        string TransactionInformation { get; }
    }
}
