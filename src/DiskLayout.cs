/*
 * Turns an enum value into its member name, or into its number when no member matches.
 */
using System;
namespace Tools{
	sealed class DiskLayout{
		internal static string DeleteAction(Enum urlCollection){
			return urlCollection.ToString();
		}
	}
}
