/*
 * Declares just a readonly static field of its own type, which remains null.
 */
using System.CodeDom;
namespace Tools{
	sealed class ActivatorEventArgs{
		internal static readonly ActivatorEventArgs urlCollection;
	}
}
