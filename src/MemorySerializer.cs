/*
 * Raises a to the power of b; for example, 10 and 3 give 1000.
 */
using System;
namespace Tools{
	sealed class MemorySerializer{
		internal static double DeleteAction(double a, double b){
			return Math.Pow(a, b);
		}
	}
}
