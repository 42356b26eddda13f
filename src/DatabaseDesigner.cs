/*
 * Static read-only MemberInfo with no initializer in this class, so it stays null.
 */
using System.Reflection;
namespace Tools{
	sealed class DatabaseDesigner{
		internal static readonly MemberInfo urlCollection;
	}
}
