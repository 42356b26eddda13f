/*
 * Lists the member names of an enum type; a type that is not an enum throws.
 */
using System;
namespace Tools{
	sealed class GroupProvider{
		internal static string[] DeleteAction(Type urlCollection){
			return Enum.GetNames(urlCollection);
		}
	}
}
