/*
 * Returns the current local date and time.
 */
using System;
namespace Tools{
	sealed class FileContext{
		internal static DateTime DeleteAction(){
			return DateTime.Now;
		}
	}
}
