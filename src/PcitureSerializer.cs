/*
 * Converts an object to an int; null gives 0 and unconvertible values throw.
 */
using System;
namespace Tools{
	sealed class PcitureSerializer{
		internal static int DeleteAction(object value){
			return Convert.ToInt32(value);
		}
	}
}
