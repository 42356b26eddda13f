/*
 * Concatenates four strings in argument order; nulls count as empty, so ("a", null, "b", "c")
 * gives "abc".
 */
using System.Windows.Forms;
using TeltaZo;
namespace Tools{
	sealed class FormResolver{
		internal static string DeleteAction(string urlCollection, string font, string reasonEnabled, string timerHeader){
			return urlCollection + font + reasonEnabled + timerHeader;
		}
	}
}
