/*
 * Contact identifier that inherits all its value handling from the prefixed time code base and
 * only fixes the prefix to "ctc"; each constructor forwards its argument unchanged to the matching
 * base constructor.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using FenreTix.Classes.Codes;

#endregion

namespace FenreTix.Classes.Business
{
	/// <summary>
	/// Represent unique contact code.
	/// </summary>
	[Serializable, Browsable(true), Description("The identification code of a contact")]
	public sealed class MITEBEX_ContactCode : MITEBEX_PrefixedTimeCode, MITEBEX_IContactCode
	{
		#region ctors

		public	MITEBEX_ContactCode(MITEBEX_ICode c) :base(c) {}
		public	MITEBEX_ContactCode() :base() {}
		public	MITEBEX_ContactCode(string val) :base(val) {}
		public	MITEBEX_ContactCode(DateTime val) :base(val) {}
		/// <summary>
		/// Used when rebuilding the object from serialized data; it adds nothing beyond the base.
		/// </summary>
		public MITEBEX_ContactCode(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Overriden properties
		/// <summary>
		/// Gets the prefix for the the current object
		/// </summary>
		public override string Prefix
		{
			// Constant, so every instance reports the same prefix.
			get { return "ctc"; }
		}
		#endregion
	}
}
