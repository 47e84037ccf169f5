/*
 * Builds, parses and converts identification codes for content items, which carry the fixed prefix
 * "rci", a date-time token and a culture. Codes appear in two string shapes: the simple form
 * Prefix_token from SimpleValue, and a localized key made of a culture name, a dot and a simple
 * code. The static helpers split such keys with GetCodeStringToken, which accepts exactly one dot,
 * and fall back to the string constructor when a key has no culture part. New codes get their
 * token from MITEBEX_Utils.GetNewUniqueDateTime.
 */
namespace FenreTix.Classes.RelationalContents
{
    using System;
    using System.Runtime.Serialization;

    using System.ComponentModel;
    using FenreTix.Classes.Codes;
    using FenreTix.Classes.Utils;

    /// <summary>
    /// This is the code for the content item.
    /// </summary>
    [Serializable]
    [Browsable(true)]
    [Description("The identification code of a content item")]
    public sealed class MITEBEX_ContentItemCode : MITEBEX_LocalizedPrefixedTimeCode
    {
        /// <summary>
        /// Separator between the culture name and the simple code in a localized key; it is also
        /// split on as a single character.
        /// </summary>
        public const string UNIVERSAL_KEY_SPLITTER_STRING = ".";

        

        public MITEBEX_ContentItemCode()
        {
        }

        public MITEBEX_ContentItemCode(MITEBEX_ICode c)
            : base(c)
        {
        }

        public MITEBEX_ContentItemCode(string val)
            : base(val)
        {
        }

        public MITEBEX_ContentItemCode(DateTime val)
            : base(val)
        {
        }

        /// <summary>
        /// Only this overload takes a culture; the base receives just the date-time, and Culture is
        /// assigned afterwards.
        /// </summary>
        public MITEBEX_ContentItemCode(DateTime val, System.Globalization.CultureInfo ci)
            : base(val)
        {
            this.Culture = ci;
        }

        public MITEBEX_ContentItemCode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This is the value without the culture designator.  Which
        /// means that if it is used as a key within a component that is
        /// "culture wise" it doesn't essentially matter what culture 
        /// is in effect.  Grab this value for simple dictionaries
        /// and such.
        /// </summary>
        public string SimpleValue {
            get {
                // Example: with token string T this yields "rci_T", the same string whatever
                // culture the code holds.
                return Prefix + '_' + DateTimeTokenString;
            }
        }

        public override string Prefix
        {
            get
            {
                return "rci";
            }
        }

        /// <summary>
        /// Creates the code through GetNewUniqueCodeInstance and hands back only its Value string.
        /// </summary>
        public static string GetNewUniqueCodeStringInstance(System.Globalization.CultureInfo ci)
        {
            MITEBEX_ContentItemCode c = MITEBEX_ContentItemCode.GetNewUniqueCodeInstance(ci);

            return c.Value;
        }

        public static MITEBEX_ContentItemCode GetNewUniqueCodeInstance(System.Globalization.CultureInfo ci)
        {
            MITEBEX_ContentItemCode c = MITEBEX_ContentItemCode.GetNewCodeInstanceStatic();
            c.DateTimeToken = MITEBEX_Utils.GetNewUniqueDateTime();
            c.Culture = ci;

            return c;
        }

        /// <summary>
        /// Returns a code object and, unlike the overload taking a CultureInfo, sets no culture.
        /// </summary>
        public static MITEBEX_ContentItemCode GetNewUniqueCodeStringInstance()
        {
            MITEBEX_ContentItemCode c =  MITEBEX_ContentItemCode.GetNewCodeInstanceStatic();
            c.DateTimeToken = MITEBEX_Utils.GetNewUniqueDateTime();

            return c;
        }

        public static MITEBEX_ContentItemCode GetNewCodeInstanceStatic()
        {
            return new MITEBEX_ContentItemCode();
        }

        public static string GetSimpleCode(string codeStringOrCode)
        {
            if (codeStringOrCode == null)
                return null;

            // For a localized key such as "en-US.rci_T" this yields "rci_T", which is returned as
            // is, without being parsed.
            string codeString = GetCodeStringToken(codeStringOrCode, 1);

            if (codeString == null)
            {
                // No usable dot split, so the whole string is parsed; any parse failure is
                // swallowed and yields null.
                try
                {
                    MITEBEX_ContentItemCode c = new MITEBEX_ContentItemCode(codeStringOrCode);
                    return c.Value;
                }
                catch (Exception)
                {

                    return null;
                }
            }
            else
            {
                return codeString;
            }
        }

        public static string GetLocalizedCodeFromSimpleCode(string cultureName, string code)
        {
            if (string.IsNullOrEmpty(cultureName))
                throw new MITEBEX_ArgumentException(1205,
                    "Cannot return a valid code string with an empty or null culture name", "cultureName");

            if (string.IsNullOrEmpty(code))
                throw new MITEBEX_ArgumentException(313,
                    "Cannot return a valid code string with an empty or null code", "code");

            // Example: "fr-FR" and "rci_T" give "fr-FR.rci_T"; the code part is not checked.
            return cultureName + MITEBEX_ContentItemCode.UNIVERSAL_KEY_SPLITTER_STRING + code;
        }

        public static string GetLocalizedCodeFromLocalizedCode(string cultureName, string localizedCode)
        {
            if (string.IsNullOrEmpty(cultureName))
                throw new MITEBEX_ArgumentException(551205,
                    "Cannot return a valid code string with an empty or null culture name", "cultureName");
            if (string.IsNullOrEmpty(localizedCode))
                throw new MITEBEX_ArgumentException(55313, "Cannot return a valid code string with an empty or null localized Code", "localizedCode");

            // Parsing and then taking SimpleValue drops whatever culture the input carried, so the
            // result names cultureName; parse exceptions are not caught here.
            MITEBEX_ContentItemCode c = new MITEBEX_ContentItemCode(localizedCode);
            return cultureName + MITEBEX_ContentItemCode.UNIVERSAL_KEY_SPLITTER_STRING + c.SimpleValue;
        }

        public static bool IsLocalizedCode(string keyOrCode)
        {
            // True only when the parts both before and after a single dot have readable content; a
            // string with no dot or with more than one dot gives false.
            string culture = GetCodeStringToken(keyOrCode, 0);

            if (!MITEBEX_Utils.HasReadableContent(culture))
                return false;

            string localizedCodeString = GetCodeStringToken(keyOrCode, 1);

            if (!MITEBEX_Utils.HasReadableContent(localizedCodeString))
                return false;

            return true;
        }

        /// <summary>
        /// Returns part 0 (culture) or part 1 (code) of a key split on the dot, or null for
        /// unreadable input, an index outside 0..1, no dot, or a split that does not give exactly
        /// two parts, such as "a.b.c".
        /// </summary>
        static string GetCodeStringToken(string uKey, int index)
        {
            if (!MITEBEX_Utils.HasReadableContent(uKey))
                return null;

            if (index < 0 || index > 1) {
                return null;
            }

            if (!uKey.Contains(MITEBEX_ContentItemCode.UNIVERSAL_KEY_SPLITTER_STRING))
                return null;

            try
            {
                string[] tokens = uKey.Split(MITEBEX_ContentItemCode.UNIVERSAL_KEY_SPLITTER_STRING.ToCharArray());

                if (tokens == null)
                    return null;

                if (tokens.Length != 2)
                    return null;

                if (tokens.Length < index)
                    return null;

                return tokens[index];

            }
            catch
            {
                return null;
            }
        }


        public static MITEBEX_ContentItemCode[] GetCodes(string[] codes)
        {
            if (codes == null)
                return null;

            // The result has one entry per input; a string that fails to parse throws out of the
            // loop, since nothing is caught.
            MITEBEX_ContentItemCode[] result = new MITEBEX_ContentItemCode[codes.Length];

            for (int i = 0; i < codes.Length; i++)
            {
                result[i] = new MITEBEX_ContentItemCode(codes[i]);
            }

            return result;
        }
    }
}
