/*
 * Static read-only Enum, never assigned in this class, so it stays null.
 */
using System;
namespace Tools{
	sealed class GroupCollection{
		internal static readonly Enum urlCollection;
	}
}
