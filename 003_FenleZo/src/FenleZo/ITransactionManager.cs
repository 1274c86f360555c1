/*
 * Declares the COM-visible entry point for a terminal session. StartSession takes a Transaction,
 * and EndSession takes no arguments. Payments, refunds, voids and stored-value operations take a
 * Payment, while other calls drive card reading, user input, display, printing, host responses,
 * device management, encryption, PIN and keys. Most operations return a Status. StartSession,
 * EndSession, HasCollectedCardData and IsCapable return a one-byte bool, and Capabilities,
 * DebugMode and EnableReader return nothing. BasketManager, ReportManager, State and Transaction
 * are read-only properties.
 */
using System;
using Microsoft.Win32.SafeHandles;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface ITransactionManager
    {
        Status Abort();

        /// <summary>
        /// A variant of Abort that also takes a DisplayOutput message.
        /// </summary>
        Status Abort2(DisplayOutput message);

        Status ActivateStoredValueCard(Payment payment);

        void Capabilities(StringToStringMap config);

        Status DeactivateStoredValueCard(Payment payment);

        void DebugMode(int mode);

        void EnableReader(ReaderParameters parameters);

        [return: MarshalAs(UnmanagedType.U1)]
        bool EndSession();

        Status GetStoredValueCardBalance(StoredValueCardInformation cardInformation);

        [return: MarshalAs(UnmanagedType.U1)]
        bool HasCollectedCardData();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsCapable(string capability);

        Status LoadStoredValueCard(Payment payment);

        Status LoginWithCredentials(LoginCredentials credentials);

        Status Logout();

        Status PerformDeviceManagement(DeviceManagementAction deviceManagementAction);

        Status PerformDeviceManagementCommand(DeviceManagementCommand deviceManagementCommand);

        Status PerformEncryption(EncryptionRequest encryptionToPerform);

        Status PerformPin(PinRequest pinRequest);

        Status PerformSafUpload();

        Status PresentCustomerContent(string content, ContentType contentType, int minimumDisplayTime);

        /// <summary>
        /// Adds a DisplayType to the three arguments of PresentCustomerContent.
        /// </summary>
        Status PresentCustomerContent2(
            string content,
            ContentType contentType,
            int minimumDisplayTime,
            DisplayType displayType
        );

        Status PresentUserOptions(
            string header,
            string[] buttonLabels
        );

        /// <summary>
        /// receiptType and receiptDeliveryMethod are typed System.Enum, so any boxed enum is
        /// accepted here. ReprintReceipt, by contrast, takes ReceiptType and DeliveryMethod.
        /// </summary>
        Status Print(string document, ContentType contentType, System.Enum receiptType, System.Enum receiptDeliveryMethod, string deliveryAddress);

        Status ProcessRefund(Payment payment);

        Status ProcessVoid(Payment payment);

        Status ReprintReceipt(Payment payment, ReceiptType receiptType, DeliveryMethod receiptDeliveryMethod, string deliveryAddress);

        Status RequestCardData(string message, PresentationMethod[] presentationMethodNames);

        /// <summary>
        /// Takes all options in one CardAcquisitionRequest, instead of the message and
        /// presentation-method list that RequestCardData uses. RequestCardDataWithAids adds an
        /// aidList to that list form.
        /// </summary>
        Status RequestCardData2(CardAcquisitionRequest cardAcquisitionRequest);

        Status RequestCardDataWithAids(string message, PresentationMethod[] presentationMethodNames, string[] aidList);

        Status RequestCardToken();

        Status RequestDeviceVitals();

        Status RequestUserInput(InputType inputType, string message, string defaultValue);

        Status RequestUserInput2(RequestParameters @params);

        /// <summary>
        /// Shares its whole parameter list with RespondToHostFinalizeTransaction; in this contract
        /// the two differ only by name.
        /// </summary>
        Status RespondToHostAuthorization(
            string authorizationCode,
            HostDecisionType hostDecision,
            StringToStringMap emvTags,
            decimal authAmount
        );

        Status RespondToHostFinalizeTransaction(
            string authorizationCode,
            HostDecisionType hostDecision,
            StringToStringMap emvTags,
            decimal authAmount
        );

        /// <summary>
        /// Takes the CommerceResponse type that IPrintEvent.GenerateEventResponse and
        /// IReconciliationsListEvent.GenerateResponse return.
        /// </summary>
        Status SendEventResponse(CommerceResponse response);

        Status SendHostResponse(HostResponse hostResponse);

        /// <summary>
        /// Takes the UserInputEventResponse type that
        /// IUserInputEvent.GenerateUserInputEventResponse returns.
        /// </summary>
        Status SendInputResponse(UserInputEventResponse user_input_event_response);

        Status StartPayment(Payment payment);

        Status StartPaymentWithDisplay(Payment payment, DisplayOutput display);

        [return: MarshalAs(UnmanagedType.U1)]
        bool StartSession(Transaction transaction);

        Status UnloadStoredValueCard(Payment payment);

        Status UpdateKey(UpdateKeyRequest request);

        BasketManager BasketManager { get; }

        ReportManager ReportManager { get; }

        TransactionManagerState State { get; }

        Transaction Transaction { get; }
    }
}
