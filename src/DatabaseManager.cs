/*
 * Tells whether a type is an enum; a null type throws.
 */
using System;
namespace Tools{
	sealed class DatabaseManager{
		internal static bool DeleteAction(Type a){
			return a.IsEnum;
		}
	}
}
