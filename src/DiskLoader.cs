/*
 * Static read-only attribute array, never assigned in this class, so it stays null.
 */
using System;
namespace Tools{
	sealed class DiskLoader{
		internal static readonly Attribute[] urlCollection;
	}
}
