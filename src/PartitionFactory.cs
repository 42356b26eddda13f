/*
 * Casts an object to XmlNode, throwing InvalidCastException for non-node objects.
 */
using System.Xml;
using System.CodeDom.Compiler;
namespace Tools{
	sealed class PartitionFactory{
		internal static XmlNode DeleteAction(object urlCollection){
			return (XmlNode)urlCollection;
		}
	}
}
