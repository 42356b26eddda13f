/*
 * Creates a new, empty XML document.
 */
using System.Xml;
namespace Tools{
	sealed class LineHelper{
		internal static XmlDocument DeleteAction(){
			return new XmlDocument();
		}
	}
}
