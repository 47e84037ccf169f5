/*
 * Each constructor, whether default, string, another code, DateTime or serialization, hands its
 * argument to the base class unchanged, so all parsing and generation logic lives there and this
 * type contributes only the Prefix override.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

using FenreTix.Classes.Xml;
using FenreTix.Classes.Codes;

namespace FenreTix.Classes.Products
{    
    /// <summary>
    /// Identification code of a product; construction is delegated to MITEBEX_PrefixedTimeCode, and
    /// this class adds only its prefix.
    /// </summary>
    [Serializable]
    [Description("The identification code of a product")]
    [Browsable(true)]
    public sealed class MITEBEX_ProductCode : MITEBEX_PrefixedTimeCode
    {
        public MITEBEX_ProductCode()
            : base()
        {

        }

        public MITEBEX_ProductCode(String val)
            : base(val)
        {

        }

        public MITEBEX_ProductCode(MITEBEX_ICode val)
            : base(val)
        {

        }

        public MITEBEX_ProductCode(DateTime val)
            : base(val)
        {

        }

        public MITEBEX_ProductCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// A fixed value; MITEBEX_Product.Reset creates codes of this type, so every product code
        /// built that way reports this prefix.
        /// </summary>
        public override string Prefix
        {
            get
            {
                return "prd";
            }
        }
    }
}
