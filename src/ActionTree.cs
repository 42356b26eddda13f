/*
 * Keeps a single readonly static self-typed field that is never initialized, so it stays null.
 */
using System.CodeDom.Compiler;
using System.Windows.Forms;
namespace Tools{
	sealed class ActionTree{
		internal static readonly ActionTree urlCollection;
	}
}
