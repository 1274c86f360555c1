/*
 * Declares the user-input event and its response. The event exposes the prompt message, default
 * value, input type and subcommand, request parameters, signature and entered Values.
 * GenerateUserInputEventResponse returns the UserInputEventResponse that
 * ITransactionManager.SendInputResponse takes. The response can be marked cancelled or timed out,
 * given Values, a message, a status and internal data, and updated with a transaction.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IUserInputEvent
    {
        UserInputEventResponse GenerateUserInputEventResponse();

        string DefaultValue { get; }

        string EventId { get; }

        OptionalInputSubcommand InputSubcommand { get; }

        OptionalInputType InputType { get; }

        string InternalData { get; }

        string InvoiceId { get; }

        string Message { get; }

        RequestParameters RequestParameters { get; }

        string SessionId { get; }

        Image Signature { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        Transaction Transaction { get; }

        string Type { get; }

        Values Values { get; }
    }

    [ComVisible(true)]
    public interface IUserInputEventResponse
    {
        void SetCancelled();

        void SetTimedOut();

        void UpdateTransaction(Transaction transaction);

        /// <summary>
        /// Takes Values through a method; ResponseValues is the read-only property of the same
        /// type.
        /// </summary>
        void Values(Values values);

        string InternalData { get; set; }

        string InvoiceId { get; }

        string Message { get; set; }

        OptionalInputSubcommand ResponseInputSubcommand { get; }

        OptionalInputType ResponseInputType { get; }

        Values ResponseValues { get; }

        int Status { get; set; }

        StatusInformation StatusInformation { get; }

        Transaction Transaction { get; }
    }
}
