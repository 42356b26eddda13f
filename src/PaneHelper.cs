/*
 * Parses an XML string into the document and replaces its content; malformed text throws
 * XmlException.
 */
using System.Xml;
namespace Tools{
	sealed class PaneHelper{
		internal static void DeleteAction(XmlDocument document, string xml){
			document.LoadXml(xml);
		}
	}
}
