/*
 * Reads an XML attribute's text value; a null attribute throws NullReferenceException.
 */
using NXLicense;
using System.Xml;
namespace Tools{
	sealed class AddinCollection{
		internal static readonly AddinCollection urlCollection;
		internal static string DeleteAction(XmlAttribute attribute){
			return attribute.Value;
		}
	}
}
