/*
 * Returns a time span's whole length in milliseconds, fractions included, so 1.5 seconds gives
 * 1500.
 */
using System;
namespace Tools{
	sealed class ConfigResolver{
		internal static double DeleteAction(ref TimeSpan a){
			return a.TotalMilliseconds;
		}
	}
}
