/*
 * Contains only a readonly static self-typed field, never given a value.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
namespace Tools{
	sealed class AssemblyService{
		internal static readonly AssemblyService urlCollection;
	}
}
