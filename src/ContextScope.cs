/*
 * Static read-only Type, never assigned in this class, so it stays null.
 */
using System;
namespace Tools{
	sealed class ContextScope{
		internal static readonly Type urlCollection;
	}
}
