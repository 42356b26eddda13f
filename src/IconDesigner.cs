/*
 * Returns the joined text of an XML node and all its descendants.
 */
using System.Xml;
namespace Tools{
	sealed class IconDesigner{
		internal static string DeleteAction(XmlNode node){
			return node.InnerText;
		}
	}
}
