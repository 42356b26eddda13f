/*
 * Loads the named XML file into the given XmlDocument, replacing whatever content the document
 * held before.
 */
using System;
using System.Windows.Forms;
using System.Xml;
namespace Tools{
	sealed class Activator{
		internal static readonly Activator urlCollection;
		internal static void DeleteAction(XmlDocument document, string filename){
			document.Load(filename);
		}
	}
}
