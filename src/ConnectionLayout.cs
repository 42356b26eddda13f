/*
 * Supplies the invariant culture, so number formatting ignores the user's locale.
 */
using System;
using System.Globalization;
namespace Tools{
	sealed class ConnectionLayout{
		internal static IFormatProvider DeleteAction(){
			return CultureInfo.InvariantCulture;
		}
	}
}
