/*
 * Converts a value to int; null gives 0, and doubles round to even, so 2.5 becomes 2.
 */
using System;
namespace Tools{
	sealed class ConfigLoader{
		internal static int DeleteAction(object a){
			return Convert.ToInt32(a);
		}
	}
}
