/*
 * Holds the input for creating or updating a catalog category: a parent category code, XML-element
 * text fields for the names and descriptions, XML-element files, a custom code, a view priority
 * and a publication URI.
 */
using System.Xml;

namespace FenreTix.Classes.Products
{
	public class Due_ProductsCatalogCategoryCreateOrUpdateDescriptor
		{
			public string ParentCategoryCode { get; set; }
			public System.Xml.XmlElement GroupName { get; set; }
			public System.Xml.XmlElement ShortName { get; set; }
			public System.Xml.XmlElement Name { get; set; }
			public System.Xml.XmlElement ShortDescription { get; set; }
			public System.Xml.XmlElement Description { get; set; }
			public System.Xml.XmlElement[] Files { get; set; }
			public string CustomCode { get; set; }
			public int ViewPriority { get; set; }
			public string WebPubblicationUri { get; set; }
		}
}
