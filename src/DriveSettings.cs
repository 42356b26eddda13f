/*
 * Parses a decimal using the given number styles and culture; on failure it returns false and sets
 * the value to zero.
 */
using System;
using System.Globalization;
namespace Tools{
	sealed class DriveSettings{
		internal static bool DeleteAction(string text, NumberStyles styles, IFormatProvider provider, ref decimal value){
			return decimal.TryParse(text, styles, provider, out value);
		}
	}
}
