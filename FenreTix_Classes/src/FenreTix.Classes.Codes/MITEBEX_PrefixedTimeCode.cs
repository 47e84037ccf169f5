using System;
using System.Globalization;
using System.Runtime.Serialization;

using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Codes
{
    /// <summary>
    /// A code made of a type prefix and a time token, the ticks of its time in 19 digits:
    /// "prefix_0636...". Each kind of
    /// item has its own prefix (contacts "ctc", products "prd", ...); a new code gets a time token
    /// that no other code of this process got, and a value with another prefix is refused.
    /// </summary>
    [Serializable]
    public abstract class MITEBEX_PrefixedTimeCode : MITEBEX_StringCode
    {
        public const char PREFIX_SEPARATOR = '_';
        private const string _dateTimeTokenFormat = "D19";

        private DateTime _dateTimeToken;

        /// <summary>A new unique code.</summary>
        protected MITEBEX_PrefixedTimeCode()
        {
            _dateTimeToken = MITEBEX_Utils.GetNewUniqueDateTime();
        }

        protected MITEBEX_PrefixedTimeCode(string val)
        {
            Value = val;
        }

        protected MITEBEX_PrefixedTimeCode(MITEBEX_ICode c)
        {
            if (c == null)
                throw new MITEBEX_ArgumentNullException(1002L, "c", "Cannot build a code from a null code");
            Value = c.Value;
        }

        protected MITEBEX_PrefixedTimeCode(DateTime val)
        {
            _dateTimeToken = val;
        }

        protected MITEBEX_PrefixedTimeCode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>The prefix that marks the kind of item the code belongs to.</summary>
        public abstract string Prefix { get; }

        /// <summary>The time the code was made at.</summary>
        public DateTime DateTimeToken
        {
            get { return _dateTimeToken; }
            set { _dateTimeToken = value; }
        }

        /// <summary>The time token as it stands in the value.</summary>
        public string DateTimeTokenString
        {
            get { return _dateTimeToken.Ticks.ToString(_dateTimeTokenFormat, CultureInfo.InvariantCulture); }
        }

        public override string Value
        {
            get { return Prefix + PREFIX_SEPARATOR + DateTimeTokenString; }
            set
            {
                DateTime token;
                if (!TryParseValue(value, out token))
                    throw new MITEBEX_ArgumentException(1003L,
                        "'" + value + "' is not a valid code for the prefix '" + Prefix + "'", "value");
                _dateTimeToken = token;
            }
        }

        /// <summary>True when <paramref name="value"/> has this code's prefix and a valid time token.</summary>
        public override bool IsValueValid(string value)
        {
            DateTime token;
            return TryParseValue(value, out token);
        }

        /// <summary>The date the code was made on.</summary>
        public DateTime GetDate()
        {
            return _dateTimeToken.Date;
        }

        /// <summary>
        /// The date a prefixed time code value of any prefix ("prefix_" and the 19 digits of its
        /// ticks) was made on, or <paramref name="defaultValue"/> when the value is not such a code.
        /// </summary>
        public static DateTime? GetDate(string code, DateTime? defaultValue)
        {
            if (code == null)
                return defaultValue;
            int separator = code.LastIndexOf(PREFIX_SEPARATOR);
            DateTime token;
            if (separator < 0 || !TryParseToken(code.Substring(separator + 1), out token))
                return defaultValue;
            return token.Date;
        }

        protected virtual bool TryParseValue(string value, out DateTime token)
        {
            token = DateTime.MinValue;
            if (value == null)
                return false;
            string head = Prefix + PREFIX_SEPARATOR;
            if (!value.StartsWith(head, StringComparison.Ordinal))
                return false;
            return TryParseToken(value.Substring(head.Length), out token);
        }

        private static bool TryParseToken(string digits, out DateTime token)
        {
            token = DateTime.MinValue;
            long ticks;
            if (digits.Length == 0 || digits.Length > 19 || !IsDigits(digits)
                || !long.TryParse(digits, NumberStyles.None, CultureInfo.InvariantCulture, out ticks)
                || ticks > DateTime.MaxValue.Ticks)
                return false;
            token = new DateTime(ticks);
            return true;
        }

        private static bool IsDigits(string s)
        {
            foreach (char c in s)
                if (c < '0' || c > '9')
                    return false;
            return true;
        }
    }
}
