/*
 * An immutable token record: a value, scheme, scope, type, expiry, a data map, and whether the
 * token was created. Static scope strings are set once by the static constructor. A static helper
 * reads a boxed Token out of a native block. CardInformation keeps arrays of these, and
 * OptionalToken wraps one.
 */
using NativeSdk;
using FenleZo;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// C# representation of the native psdk struct
    /// </summary>
    [ComVisible(true)]
    public struct Token
    {
        /// <summary>
        /// These fields are public and not readonly, so any code can reassign them after the static
        /// constructor has run.
        /// </summary>
        public static string MERCHANT_SCOPE;
        public static string ORGANIZATION_SCOPE;
        public static string VENUE_SCOPE;

        // Each string constant holds its own name.
        static Token()
        {
            MERCHANT_SCOPE = "MERCHANT_SCOPE";
            ORGANIZATION_SCOPE = "ORGANIZATION_SCOPE";
            VENUE_SCOPE = "VENUE_SCOPE";
        }

        /// <summary>
        /// The first parameter is the token value, not the data map. default(Token) has null
        /// strings, a null Data map, IsCreated false and TokenType at its zero member.
        /// </summary>
        public Token(string value, string scheme, string scope, TokenType tokenType, string expiry, StringToStringMap data, [MarshalAs(UnmanagedType.U1)] bool isCreated)
        {
            data_ = data;
            expiry_ = expiry;
            isCreated_ = isCreated;
            scheme_ = scheme;
            scope_ = scope;
            tokenType_ = tokenType;
            value_ = value;
        }

        /// <summary>
        /// The map is a reference, so every copy of this struct shares one StringToStringMap, and
        /// changes to it are seen through all of them.
        /// </summary>
        public StringToStringMap Data
        {
            get
            {
                return data_;
            }
        }


        public string Expiry
        {
            get
            {
                return expiry_;
            }
        }


        public bool IsCreated
        {
            // The getter's return marshals as one byte, matching the U1 marshaling of the
            // constructor parameter.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return isCreated_;
            }
        }


        public string Scheme
        {
            get
            {
                return scheme_;
            }
        }


        public string Scope
        {
            get
            {
                return scope_;
            }
        }


        public TokenType TokenType
        {
            get
            {
                return tokenType_;
            }
        }


        public string Value
        {
            get
            {
                return value_;
            }
        }


        private StringToStringMap data_;
        private string expiry_;
        private bool isCreated_;
        private string scheme_;
        private string scope_;
        private TokenType tokenType_;
        private string value_;

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe Token op_Implicit(fenlezo.Token* native)
        {
            // An ordinary static method, not a real conversion operator, so callers must call it
            // by name. It returns the Token boxed under "Value" in the native block.
            return Module1.GetValue<Token>(native, "Value");
        }
    }
}
