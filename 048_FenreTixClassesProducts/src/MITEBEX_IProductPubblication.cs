/*
 * Declares an internal contract that pairs a start and an end date with flags for new and
 * promotional status.
 */
using System;

namespace FenreTix.Classes.Products{
	/// <summary>
	/// interfaccia pubblicazione
	/// </summary>
	interface MITEBEX_IProductPubblication{
		DateTime EndDate {get;set;}
		bool IsNew{get;set;}
		bool IsPromotion{get;set;}
		DateTime StartDate{get;set;}

	}
}
