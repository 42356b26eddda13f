/*
 * Returns the qualified name of an XML node, such as an element's tag name.
 */
using System.Xml;
namespace Tools{
	sealed class PartitionToken{
		internal static string DeleteAction(XmlNode node){
			return node.Name;
		}
	}
}
