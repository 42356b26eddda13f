/*
 * Tells whether two Type references denote different types.
 */
using System;
namespace Tools{
	sealed class DialogInfo{
		internal static bool DeleteAction(Type a, Type b){
			return a != b;
		}
	}
}
