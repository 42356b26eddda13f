/*
 * Returns the node's attribute collection, which is null for node kinds without attributes.
 */
using System.Xml;
namespace Tools{
	sealed class AspectSet{
		internal static readonly AspectSet urlCollection;
		internal static XmlAttributeCollection DeleteAction(XmlNode node){
			return node.Attributes;
		}
	}
}
