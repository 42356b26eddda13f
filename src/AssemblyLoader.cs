/*
 * Declares one readonly static field of its own type, which stays null.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
namespace Tools{
	sealed class AssemblyLoader{
		internal static readonly AssemblyLoader urlCollection;
	}
}
