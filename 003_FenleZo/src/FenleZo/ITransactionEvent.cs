/*
 * Declares COM-visible event shapes raised during a transaction: a plain transaction event, a
 * receipt delivery-method event, a stored-value card event, and the response built from them. Each
 * event carries the same id, invoice, message, session, int Status, StatusInformation, Transaction
 * and Type members. Each also has a GenerateTransactionEventResponse method that returns a
 * TransactionEventResponse.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IReceiptDeliveryMethodEvent
    {
        TransactionEventResponse GenerateTransactionEventResponse();

        [return: MarshalAs(UnmanagedType.U1)]
        bool HasValueForType();

        string CustomerEmail { get; }

        string CustomerPhoneNumber { get; }

        DeliveryMethod DeliveryMethod { get; }

        string EventId { get; }

        string InvoiceId { get; }

        string Message { get; }

        string SessionId { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        Transaction Transaction { get; }

        string Type { get; }
    }

    [ComVisible(true)]
    public interface IStoredValueCardEvent
    {
        TransactionEventResponse GenerateTransactionEventResponse();

        OptionalAuthorizationResult AuthResult { get; }

        decimal AvailableBalance { get; }

        OptionalInt32 AvailablePoints { get; }

        /// <summary>
        /// Both CardInformation and the StoredValueCardInformation below are exposed, as two
        /// separate types.
        /// </summary>
        CardInformation CardInformation { get; }

        decimal CashbackAmount { get; }

        string EventId { get; }

        string InvoiceId { get; }

        string Message { get; }

        Payment Payment { get; }

        decimal PreviousBalance { get; }

        string SessionId { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        StoredValueCardInformation StoredValueCardInformation { get; }

        Transaction Transaction { get; }

        string Type { get; }
    }

    [ComVisible(true)]
    public interface ITransactionEvent
    {
        TransactionEventResponse GenerateTransactionEventResponse();

        string EventId { get; }

        string InvoiceId { get; }

        string Message { get; }

        string SessionId { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        Transaction Transaction { get; }

        string Type { get; }
    }

    [ComVisible(true)]
    public interface ITransactionEventResponse
    {
        /// <summary>
        /// The only mutator on the response; InvoiceId and Transaction are read-only.
        /// </summary>
        void UpdateTransaction(Transaction transaction);

        string InvoiceId { get; }

        Transaction Transaction { get; }
    }
}
