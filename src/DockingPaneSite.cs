/*
 * Returns how many nodes an XML node list holds.
 */
using System.Xml;
namespace Tools{
	sealed class DockingPaneSite{
		internal static int DeleteAction(XmlNodeList nodes){
			return nodes.Count;
		}
	}
}
