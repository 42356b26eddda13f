/*
 * Gets an enumerator over the nodes of an XML node list.
 */
using System.Collections;
using System.Xml;
namespace Tools{
	sealed class DialogToken{
		internal static IEnumerator DeleteAction(XmlNodeList nodes){
			return nodes.GetEnumerator();
		}
	}
}
