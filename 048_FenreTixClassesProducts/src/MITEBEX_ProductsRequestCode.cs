/*
 * Identifier type for products requests, built on MITEBEX_PrefixedTimeCode; every constructor only
 * forwards to the base, and the class adds the fixed prefix its codes carry.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System;
using FenreTix.Classes.Codes;

namespace FenreTix.Classes.Products
{
	/// <summary>
	/// The unique identifier of a products request
	/// </summary>
	[Serializable()]
	[Browsable(true)]
	[Description("The identification code of a products request")]
	public sealed class MITEBEX_ProductsRequestCode : MITEBEX_PrefixedTimeCode
	{
		#region Constructors

		public MITEBEX_ProductsRequestCode(){ }

		public MITEBEX_ProductsRequestCode(string val) : base( val ) { }

		public MITEBEX_ProductsRequestCode( MITEBEX_ICode val) : base( val ) { }

		public MITEBEX_ProductsRequestCode(DateTime val) : base( val ) { }

		public MITEBEX_ProductsRequestCode(SerializationInfo info, StreamingContext context) : base( info, context ) { }
		
		#endregion

		/// <summary>
		/// Constant prefix this code type reports to its base class.
		/// </summary>
		public override string Prefix{ get{ return "prdreq"; } }
	}
}
