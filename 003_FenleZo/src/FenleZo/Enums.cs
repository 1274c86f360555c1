/*
 * Defines COM-visible int enums for user-input requests, installments, payment instruments, basket
 * items and keyed-entry prompts. Every member has an explicit value, so adding a member never
 * shifts the numbers that COM callers pass as plain ints.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public enum InputSubcommand : int
    {
        SIGNATURE_PROVIDED = 0,
        GENERATE_HASH = 1,
        GENERATE_HASH_SALT_1 = 2,
        GENERATE_HASH_SALT_2 = 3,
    }

    [ComVisible(true)]
    public enum InputType : int
    {
        SIGNATURE = 0,
        EMAIL = 1,
        NUMBER = 2,
        DECIMAL = 3,
        TEXT = 4,
        PASSWORD = 5,
        CONFIRMATION = 6,
        MANAGER_APPROVAL = 7,
        ANY_KEY = 8,
        MENU_OPTIONS = 9,
        CURRENCY = 10,
    }

    [ComVisible(true)]
    public enum InstallmentType : int
    {
        MERCHANT_CREDIT = 0,
        CARDHOLDER_CREDIT = 1,
    }

    [ComVisible(true)]
    public enum InstrumentType : int
    {
        CARD = 0,
        PRE_AUTHORIZATION = 1,
        TOKEN = 2,
    }

    [ComVisible(true)]
    public enum ItemType : int
    {
        MERCHANDISE = 0,
        MODIFIER = 1,
        OFFER = 2,
        DONATION = 3,
        ALL = 4,
        UNKNOWN = 5,
    }

    /// <summary>
    /// ITransaction.KeyedEntryPromptOptions holds these as an array, so several options can apply
    /// to one transaction.
    /// </summary>
    [ComVisible(true)]
    public enum KeyedEntryPromptOption : int
    {
        NOCVV = 0,
        ZIP = 1,
    }
}
