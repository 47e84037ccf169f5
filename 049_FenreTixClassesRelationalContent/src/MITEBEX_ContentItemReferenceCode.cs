/*
 * Defines the identification code for a reference to a content item, a time code with the fixed
 * prefix "rcir"; every constructor forwards to MITEBEX_PrefixedTimeCode, and the class adds no
 * static helpers.
 */
namespace FenreTix.Classes.RelationalContents
{
    using System;
    using System.Runtime.Serialization;

    using FenreTix.Classes.Codes;

    [Serializable]
    public sealed class MITEBEX_ContentItemReferenceCode : MITEBEX_PrefixedTimeCode
    {
        public MITEBEX_ContentItemReferenceCode(MITEBEX_ICode c)
            : base(c)
        {
        }

        public MITEBEX_ContentItemReferenceCode()
        {
        }

        public MITEBEX_ContentItemReferenceCode(string val)
            : base(val)
        {
        }

        public MITEBEX_ContentItemReferenceCode(DateTime val)
            : base(val)
        {
        }

        public MITEBEX_ContentItemReferenceCode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This prefix differs from the "rci" of content item codes.
        /// </summary>
        public override string Prefix
        {
            get
            {
                return "rcir";
            }
        }

    }
}
