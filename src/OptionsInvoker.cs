/*
 * Returns an XML node's child nodes as a live list that reflects later changes.
 */
using System.Xml;
namespace Tools{
	sealed class OptionsInvoker{
		internal static XmlNodeList DeleteAction(XmlNode node){
			return node.ChildNodes;
		}
	}
}
