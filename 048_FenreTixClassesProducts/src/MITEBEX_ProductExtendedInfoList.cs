/*
 * A serializable list of product extended-info items that reads and writes its items under the
 * "infos" tag. It tells its generic base list to reject duplicate and null items and to skip
 * reflection-based validity checks.
 */
using System;
using System.Xml;

using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Products
{
	[Serializable]
	public class MITEBEX_ProductExtendedInfoList
		: MITEBEX_XmlSerializableDeserializableList<MITEBEX_ProductExtendedInfo>
		{
			#region Constructors
				public MITEBEX_ProductExtendedInfoList()
					: base() {}
			#endregion
	
			#region Overriden Methods
				public override string GetInnerElementTagName() 
				{ return "infos"; }

				/// <summary>
				/// The source node is ignored, so every item starts as an empty instance.
				/// </summary>
				protected override MITEBEX_ProductExtendedInfo GetNewItemInstance(XmlNode n) 
				{ return new MITEBEX_ProductExtendedInfo(); }

				public override bool AllowDuplicatedItems()
				{ return false; }

				public override bool AllowNullItems() 
				{ return false; }

				public override bool CheckItemsValidityByReflectionInspection() 
				{ return false; }
			#endregion
		}
}
