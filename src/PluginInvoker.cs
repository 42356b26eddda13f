/*
 * Concatenates the string forms of two objects; a null contributes an empty string.
 */
using System;
using System.Windows.Forms;
using TeltaZo;
namespace Tools{
	sealed class PluginInvoker{
		internal static String DeleteAction(object urlCollection, object font){
			return String.Concat(urlCollection, font);
		}
	}
}
