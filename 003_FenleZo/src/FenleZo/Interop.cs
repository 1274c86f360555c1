using System.Runtime.InteropServices;

namespace FenleZo
{
	/// <summary>
	/// COM interop exposes only instance members, so these static fields cannot be read by COM
	/// clients through this struct. There is no initializer here, so each field holds whatever
	/// value other code assigns.
	/// </summary>
	[ComVisible(true)] 
	public struct PredefinedReferenceId {
		public static string POS_PROMPT_001;
		public static string POS_PROMPT_002;
		public static string POS_PROMPT_003;
		public static string POS_PROMPT_004;
		public static string POS_PROMPT_005;
		public static string POS_PROMPT_006;
		public static string POS_PROMPT_007;
		public static string POS_PROMPT_008;
		public static string POS_PROMPT_009;
		public static string POS_PROMPT_010;
		public static string POS_PROMPT_011;
		public static string POS_PROMPT_012;
		public static string POS_PROMPT_013;
		public static string POS_PROMPT_014;
		public static string POS_PROMPT_015;
		public static string POS_PROMPT_016;
		public static string POS_PROMPT_017;
		public static string POS_PROMPT_018;
		public static string POS_PROMPT_019;
		public static string POS_PROMPT_020;
		public static string POS_PROMPT_021;
		public static string POS_PROMPT_022;
		public static string POS_PROMPT_023;
		public static string POS_PROMPT_024;
		public static string POS_PROMPT_025;
		public static string POS_PROMPT_026;
		public static string POS_PROMPT_027;
		public static string POS_PROMPT_028;
		public static string POS_PROMPT_029;
		public static string POS_PROMPT_030;
		public static string POS_PROMPT_031;
		public static string POS_PROMPT_032;
		public static string POS_PROMPT_033;
		public static string POS_PROMPT_034;
		public static string POS_PROMPT_035;
		public static string POS_PROMPT_036;
		public static string POS_PROMPT_037;
		public static string POS_PROMPT_038;
		public static string POS_PROMPT_039;
		public static string POS_PROMPT_040;
		public static string POS_PROMPT_041;
		public static string POS_PROMPT_042;
		public static string POS_PROMPT_043;
		public static string POS_PROMPT_044;
		public static string POS_PROMPT_045;
		public static string POS_PROMPT_046;
		public static string POS_PROMPT_047;
		public static string POS_PROMPT_048;
		public static string POS_PROMPT_049;
		public static string POS_PROMPT_050;
		public static string POS_PROMPT_051;
		public static string POS_PROMPT_052;
		public static string POS_PROMPT_053;
		public static string POS_PROMPT_054;
		public static string POS_PROMPT_055;
		public static string POS_PROMPT_056;
		public static string POS_PROMPT_057;
		public static string POS_PROMPT_058;
		public static string POS_PROMPT_059;
		public static string POS_PROMPT_060;
		public static string POS_PROMPT_061;
	}

	/// <summary>
	/// COM clients see each member as its integer position (PSDK_INTERNAL_STATUS = 0 through
	/// SUCCESS_STATUS = 6). Inserting or reordering members changes the numbers that already-built
	/// clients depend on, so append new members at the end.
	/// </summary>
	[ComVisible(true)] 
	public enum StatusType 
	{
		PSDK_INTERNAL_STATUS, 
		INITIALIZATION_STATUS, 
		COMMUNICATION_STATUS, 
		COMMAND_STATUS, 
		TRANSACTION_STATUS, 
		TRANSACTION_DECLINED_ERRORS, 
		SUCCESS_STATUS, 
	}


	
	/// <summary>
	/// The two sentinels bound the real identifiers: BEGIN = 0 and END = 219, so the valid messages
	/// are 1 to 218 (END - BEGIN - 1). Add new entries just before END so every existing value
	/// keeps its number.
	/// </summary>
	[ComVisible(true)] 
	public enum LocalizedStringEnum 
	{
		/// <summary>
		/// This is a range marker rather than a message, so loops over the messages should start
		/// after it.
		/// </summary>
		LOCALIZED_STRING_ENUM_BEGIN, 
		PSDK_OPERATION_COMPLETED_SUCCESSFULLY, 
		PSDK_NOT_FOUND, 
		PSDK_UNSPECIFIED_ERROR, 
		PSDK_UNABLE_TO_LOCATE_A_NETWORK_INTERFACE_OR_IP_ADDRESS, 
		PSDK_UNRECOGNIZED_DEVICE_LISTEN_SETTING, 
		PSDK_UNRECOGNIZED_DEVICE_PROTOCOL, 
		PSDK_NO_NEED_TO_DISCOVER_THE_DEVICE_WHEN_CONNECTS_TO_US, 
		PSDK_SCAN_ENDED, 
		PSDK_DEVICE_NOT_FOUND, 
		PSDK_DEVICE_FOUND, 
		PSDK_DEVICE_FOUND_AT, 
		PSDK_PAYMENT_ADAPTER_REQUIRES_INITIALIZATION, 
		PSDK_RECEIPT_DELIVERY_OPTIONS, 
		PSDK_HOST_FINALIZATION_REQUEST, 
		PSDK_HOST_AUTHENTICATION_REQUEST, 
		PSDK_RECONCILIATION_RESPONSE_RECEIVED_OUT_OF_SEQUENCE, 
		PSDK_RECONCILIATIONS_LIST_RECEIVED, 
		PSDK_RECEIVED_DEVICE_INFORMATION, 
		PSDK_TRANSACTION_STATUS_RESPONSE_RECEIVED_OUT_OF_SEQUENCE, 
		PSDK_TRANSACTION_STATUS_SUCCESSFUL, 
		PSDK_GETTOTALS_RESPONSE_OUT_OF_SEQUENCE, 
		PSDK_APPLICATION_SELECTION, 
		PSDK_AUTHORISING_TRANSACTION, 
		PSDK_AUTHORISING_RESULT_RECEIVED, 
		PSDK_AVS_ADDRESS_REQUIRED, 
		PSDK_AVS_POST_CODE_REQUIRED, 
		PSDK_CHANGE_CARD, 
		PSDK_CARD_ERROR, 
		PSDK_CARD_EXPIRED, 
		PSDK_CARD_INSERTED, 
		PSDK_CARD_NOT_ACCEPTED, 
		PSDK_CARD_NOT_SUPPORTED, 
		PSDK_CARD_PROMPT_TIMEOUT, 
		PSDK_CARD_PROCESSING, 
		PSDK_CARD_REMOVED, 
		PSDK_CARD_SWIPED, 
		PSDK_CARD_TAPPED, 
		PSDK_CASH_ADVANCE_AMOUNT, 
		PSDK_CASHBACK_AMOUNT, 
		PSDK_CHIP_ERROR, 
		PSDK_CONFIRM_AUTHCODE, 
		PSDK_CONFIRM_TRANSACTION, 
		PSDK_EXPIRY_DATE_REQUIRED, 
		PSDK_FAILED_TO_CONNECTHOST, 
		PSDK_FINAL_RESULT_RECEIVED, 
		PSDK_INVALID_AMOUNT, 
		PSDK_INVALID_INVOICE_NUMBER, 
		PSDK_INVALID_EXPIRY_DATE, 
		PSDK_IS_CASHBACK_REQUIRED, 
		PSDK_HOST_TRANSACTION_FINALIZING, 
		PSDK_HOST_TRANSACTION_STARTING, 
		PSDK_MERCHANT_REFERENCE_MANDATORY, 
		PSDK_PIN_ENTERED, 
		PSDK_PIN_ENTRY, 
		PSDK_PRINTING_CUSTOMER_RECEIPT, 
		PSDK_PRINTING_MERCHANT_RECEIPT, 
		PSDK_PRINTING_SIGNATURE_CONFIRMATION_RECEIPT, 
		PSDK_REFRESH_STATUS_CHANNEL, 
		PSDK_REMOVE_CARD, 
		PSDK_RISK_MANAGEMENT, 
		PSDK_SECURITY_CODE_REQUIRED, 
		PSDK_SENDING_HOST_ONLINE, 
		PSDK_SIGNATURE_CONFIRMATION_REQUIRED, 
		PSDK_START_DATE_REQUIRED, 
		PSDK_TRANSACTION_CANCELLED, 
		PSDK_UPDATE_TRANSACTION_VALUE, 
		PSDK_VOICE_REFERRAL, 
		PSDK_WAITING_FOR_RESULT, 
		PSDK_WAITING_FOR_CARD_INSERT, 
		PSDK_WAITING_FOR_CARD_SWIPE, 
		PSDK_COMMAND_TIMED_OUT, 
		PSDK_ERROR_PARSING_THE_RESPONSE_FROM_THE_TERMINAL, 
		PSDK_ERROR_TERMINAL_CONNECTION_LOST, 
		PSDK_TERMINAL_CONNECTED, 
		PSDK_WROTE_MESSAGE_SUCCESSFULLY, 
		PSDK_PLEASE_ENTER_YOUR_PHONE_NUMBER, 
		PSDK_PLEASE_ENTER_YOUR_EMAIL, 
		PSDK_SESSION_STARTED, 
		PSDK_SESSION_ENDED, 
		PSDK_THE_CURRENT_TOTAL_IS_REQUIRED_FOR_SCI, 
		PSDK_THE_CURRENT_TAX_IS_REQUIRED_FOR_SCI, 
		PSDK_LINE_ITEMS_MUST_BE_PRESENT_FOR_SCI, 
		PSDK_LINE_ITEM_MUST_BE_PRESENT_TO_BE_MODIFIED, 
		PSDK_LINE_ITEM_ID_MUST_BE_PRESENT_WHEN_REMOVING_AN_ITEM, 
		PSDK_GIFT_CARD_RESPONSE_RECEIVED_OUT_OF_SEQUENCE, 
		PSDK_RESPONSE_FROM_TERMINAL_DID_NOT_CONTAIN_RESULT_CODE, 
		PSDK_PLEASE_ENTER_CODE_ON_THE_PAYMENT_TERMINAL_TO_LINK_THE_DEVICE, 
		PSDK_RECEIVED_LOYALTY_OFFERS, 
		PSDK_RECEIVED_ADJUSTMENTS, 
		PSDK_BASKET_REGISTRATION_FAILED, 
		PSDK_BASKET_REGISTERED, 
		PSDK_CANNOT_FINALIZE_A_NULL_EMPTY_BASKET, 
		PSDK_CANNOT_PURGE_AN_EMPTY_BASKET, 
		PSDK_FAILED_TO_PURGE_BASKET, 
		PSDK_UNABLE_TO_ADD_MODIFIER_TO_NULL_MERCHANDISE, 
		PSDK_UNABLE_TO_ADD_MODIFIER_TO_MERCHANDISE, 
		PSDK_UNABLE_TO_REMOVE_MODIFIER_TO_NULL_MERCHANDISE, 
		PSDK_UNABLE_TO_REMOVE_MODIFIER_FROM_MERCHANDISE, 
		PSDK_UNABLE_TO_READ_DEVICE_INFORMATION, 
		PSDK_CANNOT_INITIALIZE_FROM_FILE, 
		PSDK_STILL_INITIALIZED_TEAR_DOWN_BEFORE_RE_INITIALIZING, 
		PSDK_CONFIGURATION_REQUIRED_NO_DEVICE_REMEMBERED, 
		PSDK_TRANSPORT_INITIALIZATION_FAILED, 
		PSDK_PAYMENTSDK_INITIALIZATION_FAILED, 
		PSDK_PAYMENTSDK_HOST_ADAPTER_INITIALIZATION_FAILED, 
		PSDK_CANNOT_PROCESS_DISPLAY_CONFIGURATION_COMMAND, 
		PSDK_COULD_NOT_TEAR_DOWN_PAYMENT_ADAPTER, 
		PSDK_PAYMENTSDK_TEARDOWN_COMPLETE, 
		PSDK_MODIFIER_ADDED, 
		PSDK_MODIFIER_REMOVED, 
		PSDK_WITHOUT_ANY_ITEMS_UNABLE_TO, 
		PSDK_WITH_A_NULL_BASKET_UNABLE_TO, 
		PSDK_WITH_AN_EMPTY_BASKET_UNABLE_TO, 
		PSDK_THE_BASKET_DOES_NOT_CONTAIN_THE_ITEMS_FOR, 
		PSDK_FAILED_TO, 
		PSDK_NO_SESSION_AVAILABLE, 
		PSDK_SESSION_ACTIVE, 
		PSDK_INVALID_PAYMENT_OBJECT_RECEIVED, 
		PSDK_NO_MESSAGE_REFERENCE, 
		PSDK_INPUT_REQUEST_NOT_SUPPORTED_FOR_DEVICES, 
		PSDK_REQUEST_PARAMETERS_REQUIRED, 
		PSDK_PAYMENT_IS_REQUIRED, 
		PSDK_UNABLE_TO_RETRIEVE_THE_LIST_OF_RECONCILATIONS, 
		PSDK_MISSING_QUERY_OBJECT, 
		PSDK_UNSUPPORTED_PROTOCOL_VERSION_20, 
		PSDK_UNSUPPORTED_PRINTING, 
		PSDK_NO_RECEIPT_ID_FOUND, 
		PSDK_UNABLE_TO_PERFORM_THIS_TYPE_OF_DEVICE_MANAGEMENT, 
		PSDK_POS_REQUESTED_ABORT, 
		PSDK_RECONCILIATIONS_LIST_RETRIEVED, 
		PSDK_RECONCILIATION_SUCCESS, 
		PSDK_TRANSACTIONQUERY_SUCCESS, 
		PSDK_DEVICE_MANAGEMENT_SUCCESS, 
		PSDK_CARD_ACQUISITION_SUCCESS, 
		PSDK_UNKNOWN_ERROR, 
		PSDK_GETTOTALS_SUCCESS, 
		PSDK_CANCEL, 
		PSDK_CASHIER_RESPONSE, 
		PSDK_PLEASE_SELECT_THE_MERCHANT, 
		PSDK_LOGGED_IN, 
		PSDK_LOGGED_OUT, 
		PSDK_PAYMENT_SUCCESS, 
		PSDK_REVERSAL_SUCCESS, 
		PSDK_UNEXPECTED_STOREDVALUETRANSACTION_TYPE, 
		PSDK_FAILED_TO_POPULATE_STOREDVALUERESULT_FROM_RESPONSE, 
		PSDK_STOREDVALUE_SUCCESS, 
		PSDK_TRANSACTION_REPORT_SUCCESS, 
		PSDK_TRANSACTION_STATUS_SUCCESS, 
		PSDK_VOID_FAIL_MISSING_THE_APP_SPECIFIC_DATA, 
		PSDK_REFUND_FAIL_WRONG_EBT_TYPE, 
		PSDK_POS_RECON_SIZE_ERROR, 
		PSDK_UNABLE_TO_PERFORM_THIS_TYPE_OF_RECONCILIATION, 
		PSDK_UNABLE_TO_RETRIEVE_A_LIST_OF_RECONCILIATIONS, 
		PSDK_ATTEMPTING_TO_ADD_LINE_ITEMS_BUT_SOMETHING_WRONG, 
		PSDK_UNABLE_TO_PRESENT_HTML_CONTENT_THROUGH_SCI_AT_THIS_TIME, 
		PSDK_UNABLE_TO_PERFORM_ENCRYPTION_THROUGH_SCI_AT_THIS_TIME, 
		PSDK_UNABLE_TO_PEFORM_THIS_TYPE_OF_DEVICE_MANAGEMENT, 
		PSDK_UNABLE_TO_PERFORM_BARCODE_SCANNING_THROUGH_NEXO_AT_THIS_TIME, 
		PSDK_BARCODE_SCANNER_CONFIGURED, 
		PSDK_BARCODE_SCANNER_STARTED, 
		PSDK_BARCODE_SCANNER_STOPPED, 
		PSDK_BARCODE_SCANNER_DATA_RECEIVED, 
		PSDK_BARCODE_SCANNER_INVALID_DATA_RECEIVED, 
		PSDK_MISSING_CONNECTION_VALIDATOR, 
		PSDK_A_LISTENER_IS_ALREADY_ASSIGNED, 
		PSDK_ALREADY_SCANNING, 
		PSDK_ONLY_CONTENT_TYPE_TEXT_SUPPORTED, 
		PSDK_INVALID_AMOUNT_TOTALS, 
		PSDK_AID_IS_NOT_SUPPORTED, 
		PSDK_BACKGROUND_CARD_READING_IS_NOT_SUPPORTED, 
		PSDK_ERROR_CONDITION_ABORTED, 
		PSDK_ERROR_CONDITION_BUSY, 
		PSDK_ERROR_CONDITION_CANCEL, 
		PSDK_ERROR_CONDITION_DEVICE_OUT, 
		PSDK_ERROR_CONDITION_INSERTED_CARD, 
		PSDK_ERROR_CONDITION_IN_PROGRESS, 
		PSDK_ERROR_CONDITION_LOGGED_OUT, 
		PSDK_ERROR_CONDITION_MESSAGE_FORMAT, 
		PSDK_ERROR_CONDITION_NOT_ALLOWED, 
		PSDK_ERROR_CONDITION_NOT_FOUND, 
		PSDK_ERROR_CONDITION_PAYMENT_RESTRICTION, 
		PSDK_ERROR_CONDITION_REFUSAL, 
		PSDK_ERROR_CONDITION_UNAVAILIABLE_DEVICE, 
		PSDK_ERROR_CONDITION_UNAVAILIABLE_SERVICE, 
		PSDK_ERROR_CONDITION_INVALID_CARD, 
		PSDK_ERROR_CONDITION_UNREACHABLE_HOST, 
		PSDK_ERROR_CONDITION_WRONG_PIN, 
		PSDK_ERROR_CONDITION_UNKNOWN, 
		PSDK_MESSAGE_SUCCESS, 
		PSDK_MESSAGE_ERROR, 
		PSDK_REQUEST_DEVICE_VITALS_SUCCESS, 
		PSDK_UNABLE_TO_REQUEST_DEVICE_VITALS_THROUGH_SCA_AT_THIS_TIME, 
		PSDK_DEVICE_VITALS_NOT_AVAILBLE_AT_THIS_TIME, 
		PSDK_ERROR_BLUETOOTH_NOT_ENABLED, 
		PSDK_ERROR_BLUETOOTH_AUTH_NOT_ENABLED, 
		PSDK_ERROR_NETWORK_SCAN_FAILED, 
		PSDK_ERROR_SAVED_DEVICE_NOT_CONNECTED, 
		PSDK_ERROR_TETHERING_NOT_ENABLED, 
		PSDK_ERROR_FAILED_TO_SAVE_ADDRESS, 
		PSDK_ERROR_SAVED_DEVICE_MISSING_INFO, 
		PSDK_ERROR_FAILED_TO_PAIR_DEVICE, 
		PSDK_ERROR_AMOUNT_OUT_OF_RANGE, 
		PSDK_MESSAGE_BLUETOOTH_SETUP_SUCCESS, 
		PSDK_MESSAGE_BLUETOOTH_SETUP_TITLE, 
		PSDK_MESSAGE_SELECT_TERMINAL_ADDRESS, 
		PSDK_MESSAGE_CONNECT_NEW_DEVICE, 
		PSDK_MESSAGE_LOCATE_TERMINAL_ON_NETWORK, 
		PSDK_UNSUPPORTED_EARLY_CAPTURE_REQUEST_TYPE_FOR_SCA, 
		PSDK_PRE_AUTH_COMPLETION_FAIL_MISSING_THE_APP_SPECIFIC_DATA, 
		PSDK_DUPLICATE_PRE_AUTH_COMPLETION, 
		PSDK_INTERNAL_STATE_MACHINE_ERROR, 
		PSDK_UNSUPPORTED_MANUAL_REQUEST_FOR_SCA, 
		PSDK_RETRY_ABORT, 
		PSDK_ERROR_CONDITION_CONFIG_MISMATCH, 
		PSDK_UPDATED_REQUESTED_KEY, 
		PSDK_NOT_SUPPORTED_NEXO_AT_THIS_TIME, 
		PSDK_NOT_SUPPORTED_SCA_AT_THIS_TIME, 
		PSDK_BASKET_CONTAINS_DUPLICATE_ITEMS, 
		/// <summary>
		/// This is also a range marker. Its value grows by one with each added message, so do not
		/// store or compare it as a fixed number.
		/// </summary>
		LOCALIZED_STRING_ENUM_END, 
	}

	/// <summary>
	/// Like PredefinedReferenceId, these are static fields and are not reachable over COM. The
	/// struct has no instance state.
	/// </summary>
	[ComVisible(true)]
	public struct PsdkInitializationConstants
	{
		public static string NETWORK_CONFIGURATION_DYNAMIC_VALUE;
		public static string NETWORK_CONFIGURATION_KEY;
		public static string NETWORK_CONFIGURATION_SERVICE_DISCOVERY_VALUE;
		public static string NETWORK_CONFIGURATION_STATIC_VALUE;
	}

	/// <summary>
	/// Severities rise with the value, from LOG_TRACE = 0 to LOG_FATAL = 5. LOG_NONE = 6 sits above
	/// every real level, so inserting a level before it shifts that ceiling.
	/// </summary>
	[ComVisible(true)] 
	public enum PsdkLogLevel
	{
		LOG_TRACE, 
		LOG_DEBUG, 
		LOG_INFO, 
		LOG_WARN, 
		LOG_ERROR, 
		LOG_FATAL, 
		LOG_NONE, 
	};

	
	/// <summary>
	/// Values are implicit positions. CONNECTION_LOST here is 31, not the 4 it has in
	/// PaymentDeviceState, so the two enums cannot be converted by casting the integer.
	/// </summary>
	[ComVisible(true)] 
	public enum NotificationType 
	{
		WAITING_FOR_CARD,
		WAITING_FOR_CUSTOMER_APP_SELECTION,
		WAITING_FOR_ACCOUNT,
		WAITING_FOR_PIN,
		WAITING_FOR_TIP,
		WAITING_FOR_SURCHARGE,
		WAITING_FOR_CURRENCY,
		DEVICE_TAMPERED,
		WAITING_FOR_CASH,
		WAITING_FOR_SIGNATURE,
		WAITING_FOR_CARD_ENTRY,
		WAITING_FOR_EXPIRY_DATE,
		WAITING_FOR_CVV,
		TRANSACTION_OUTCOME,
		CARD_PRESENTED,
		CARD_PROCESSING,
		REMOVE_CARD,
		CARD_REMOVED,
		HOST_STARTING,
		PERFORMING_RISK_MANAGEMENT,
		HOST_RESPONSE_RECEIVED,
		PRINTING_CASHIER_RECEIPT,
		PRINTING_CUSTOMER_RECEIPT,
		WAITING_FOR_CUSTOMER_INPUT,
		CARD_EXPIRED_RETRY,
		CARD_FALLBACK_RETRY,
		CARD_BAD_READ_NFC_RETRY,
		CARD_BAD_READ_SWIPE_RETRY,
		CARD_NOT_SUPPORTED,
		BEGIN_MAINTENANCE,
		END_MAINTENANCE,
		CONNECTION_LOST,
		CONNECTED,
		SHUTDOWN,
		OTHER,
		INTERNAL,
		SALE_WAKE_UP,
		SALE_ADMIN,
		NO_ACTIVE_REQUEST,
		DEVICE_INFORMATION_UPDATE,
		SAF_STATUS_UPDATE,
		BEGIN_CONFIGURATION,
		END_CONFIGURATION,
		SAF_UPLOAD_FAILURE,
	}

	
	[ComVisible(true)] 
	public enum PresentationMethod 
	{
		MAG_STRIPE, 
		CHIP, 
		CTLS_CARD, 
		CTLS_PHONE, 
		CTLS_MAG_STRIPE, 
		KEYED, 
		MANUAL, 
		RFID, 
		SCANNED, 
		FILE, 
		CHIP_SYNCHRONOUS, 
		VAS, 
	}

	
	[ComVisible(true)] 
	public enum OrderType 
	{
		POS, 
		MAIL, 
		PHONE, 
		MOTO, 
		ECOMMERCE, 
	}

	
	[ComVisible(true)] 
	public enum OriginatorType 
	{
		PAYMENT_APPLICATION, 
		COMMERCE_APPLICATION, 
	}

	
	/// <summary>
	/// These values are explicit, so reordering the lines does not change what COM clients receive.
	/// NOT_CONNECTED = 0 is also the default of an unset field.
	/// </summary>
	[ComVisible(true)] 
	public enum PaymentDeviceState 
	{
		NOT_CONNECTED = 0, 
		CONNECTING = 1, 
		CONNECTED = 2, 
		DISCONNECTING = 3, 
		CONNECTION_LOST = 4, 
		MAINTENANCE_IN_PROGRESS = 5, 
	}

	
	/// <summary>
	/// VOID_TYPE is 3 and PRE_AUTHORIZATION_COMPLETION is 2 here, but they are 2 and 5 in
	/// TransactionType. Map between the two enums by name, not by integer value.
	/// </summary>
	[ComVisible(true)] 
	public enum PaymentOperation 
	{
		CREATED, 
		PRE_AUTHORIZATION_INCREASE_AMOUNT, 
		PRE_AUTHORIZATION_COMPLETION, 
		VOID_TYPE, 
		PARTIAL_VOID, 
		PRE_AUTHORIZATION_EXTEND, 
		GRATUITY_ADJUSTMENT, 
		DELAYED_CHARGE, 
	}


	
	/// <summary>
	/// Values are explicit, but CASH = 0 is also what an unset field or default(PaymentType) reads
	/// as.
	/// </summary>
	[ComVisible(true)] 
	public enum PaymentType 
	{
		CASH = 0,
		CREDIT = 1,
		DEBIT = 2,
		STORED_VALUE = 3,
		EBT = 4,
		ALTERNATE_TYPE = 5,
		CHECK = 6,
		MOBILE = 7,
		PLCC = 8,
	}

	
	[ComVisible(true)] 
	public enum PrinterStatus 
	{
		OK, 
		PAPER_LOW, 
		NO_PAPER, 
		PAPER_JAM, 
		OUT_OF_ORDER, 
	}

	
	[ComVisible(true)] 
	public enum ReceiptType 
	{
		CUSTOMER, 
		MERCHANT, 
		DOCUMENT, 
	}

	
	[ComVisible(true)] 
	public enum ReceiptSection 
	{
		HTML_HEAD, 
		BEFORE_GREETING, 
		AFTER_GREETING, 
		BEFORE_TRANSACTION, 
		AFTER_TRANSACTION, 
		BEFORE_CUSTOM_FOOTER, 
		AFTER_CUSTOM_FOOTER, 
	}

	
	/// <summary>
	/// An unset field defaults to SUCCESS = 0, so a status that was never filled in cannot be told
	/// apart from a real success.
	/// </summary>
	[ComVisible(true)] 
	public enum OfferStatus 
	{
		SUCCESS, 
		VAS_DATA_NOT_FOUND, 
		VAS_DATA_NOT_ACTIVATED, 
		WRONG_P1_P2, 
		WRONG_LENGTH_VAS_COMMAND, 
		USER_INTERVENTION_REQUIRED_ON_TERMINAL, 
		INCORRECT_DATA_IN_VAS_COMMAND, 
		UNSUPPORTED_APPLICATION_VERSION_NUMBER, 
	}

	
	[ComVisible(true)] 
	public enum OfferType 
	{
		MERCHANT_COUPON, 
		MANUFACTURER_COUPON, 
		OTHER_COUPON, 
		PRODUCT_DISCOUNT, 
		LOYALTY_CARD, 
		TRANSACTION_DISCOUNT, 
	}

	
	[ComVisible(true)] 
	public enum NfcVasMode 
	{
		VAS_AND_PAYMENT, 
		VAS_OR_PAYMENT, 
		PAYMENT_ONLY, 
		VAS_ONLY, 
	}

	
	[ComVisible(true)] 
	public enum LoyaltyType 
	{
		APR_PROMOTION, 
		UNKNOWN, 
	}

	
	/// <summary>
	/// Numbers are explicit and contiguous from 0 to 26. NONE = 0 is the default, so an unset
	/// format reads as NONE rather than as a real symbology.
	/// </summary>
	[ComVisible(true)]
	public enum ScannerBarcodeFormatEnum
	{
		NONE = 0,
		PARTIAL = 1,
		EAN8 = 2,
		UPCE = 3,
		ISBN10 = 4,
		UPCA = 5,
		EAN13 = 6,
		ISBN13 = 7,
		I25 = 8,
		DATABAR = 9,
		DATABAR_EXP = 10, 
		CODABAR = 11,
		CODE39 = 12,
		PDF417 = 13,
		QRCODE = 14,
		CODE93 = 15,
		CODE128 = 16,
		AZTEC = 17,
		DATA_MATRIX = 18,
		MAXICODE = 19,
		GS1_128 = 20,
		CODE11 = 21,
		CODE32 = 22,
		MSI = 23,
		CHINESE_POST = 24,
		KOREAN_POST = 25,
		UQRCODE = 26,
	}

	
	/// <summary>
	/// The default value is UNKNOWN = 0. The members are in declaration order, which does not by
	/// itself enforce any order of transitions.
	/// </summary>
	[ComVisible(true)] 
	public enum TransactionManagerState 
	{
		UNKNOWN, 
		NOT_LOGGED_IN, 
		LOGGING_IN, 
		LOGGED_IN, 
		SESSION_CLOSED, 
		SESSION_OPENING, 
		SESSION_OPEN, 
		PAYMENT_PROCESSING, 
		CONNECTION_RECOVERING, 
		AWAITING_TERMINAL, 
	}

	
	[ComVisible(true)] 
	public enum PinType 
	{
		ISO0, 
		ISO1, 
		ISO2, 
		ISO3, 
		ISO4, 
	}

	
	[ComVisible(true)] 
	public enum PinRequestType 
	{
		PIN_VERIFY, 
		PIN_ENTER, 
		PIN_ENTER_AND_VERIFY, 
		PIN_ENTER_AND_SET, 
	}

	
	[ComVisible(true)] 
	public enum SafUploadState 
	{
		IDLE, 
		IN_PROGRESS, 
	}

	
	[ComVisible(true)] 
	public enum StoredValueAction 
	{
		ACTIVATED, 
		LOADED, 
		UNLOADED, 
		BALANCE_RETRIEVED, 
		DEACTIVATED, 
	}

	
	/// <summary>
	/// Values are explicit, with ADMIN = 0 as the default. An unset role therefore reads as ADMIN,
	/// so set it before relying on it.
	/// </summary>
	[ComVisible(true)] 
	public enum Roles 
	{
		ADMIN = 0,
		MANAGER = 1,
		CASHIER = 2,
		STAFF = 3,
	}

	
	[ComVisible(true)] 
	public enum TokenCreationMethod 
	{
		CREATE_OR_RETRIEVE,
		CREATE_OR_REPLACE,
		RETRIEVE_ONLY,
	}

	
	[ComVisible(true)] 
	public enum TokenType 
	{
		ANALYTICS, 
		REUSE, 
		REUSE_WITH_SCHEME, 
		TRANSACTION, 
		NETWORK, 
	}

	
	/// <summary>
	/// Values are implicit positions, from PAYMENT = 0 to RECURRING = 14. Insert new types only at
	/// the end to keep COM values stable.
	/// </summary>
	[ComVisible(true)] 
	public enum TransactionType 
	{
		PAYMENT, 
		REFUND, 
		VOID_TYPE, 
		PRE_AUTHORIZATION, 
		PRE_AUTHORIZATION_UPDATE, 
		PRE_AUTHORIZATION_COMPLETION, 
		DEFERRED_PAYMENT, 
		DEFERRED_PAYMENT_COMPLETION, 
		INSTALLMENT, 
		DEPOSIT, 
		GRATUITY_ADJUSTMENT, 
		DELAYED_CHARGE, 
		CASH_ADVANCE, 
		STORED_VALUE, 
		RECURRING, 
	}

	
	[ComVisible(true)] 
	public enum MerchantPresent 
	{
		ATTENDED,
		SEMI_ATTENDED,
		UNATTENDED,
	}

	
	/// <summary>
	/// An unset result defaults to SUCCESS = 0. A result that was never assigned looks successful
	/// unless callers set it explicitly.
	/// </summary>
	[ComVisible(true)] 
	public enum TransactionResult 
	{
		SUCCESS, 
		CANCELLED, 
		FAILED, 
	}

	
	/// <summary>
	/// The default is PANTOKEN = 0, not NONE = 4, so an unset method still names a tokenization
	/// method.
	/// </summary>
	[ComVisible(true)] 
	public enum TokenizationMethod 
	{
		PANTOKEN = 0,
		FASTTOKEN = 1,
		CUSTOM = 2,
		DEFAULT = 3,
		NONE = 4,
	}

	/// <summary>
	/// This delegate is internal, so COM clients cannot see it. It is usable only inside this
	/// assembly.
	/// </summary>
	internal delegate void UiUpdate(string text);
}
