/*
 * Reports whether a nullable double holds a value, reading the ref argument without changing it.
 */
using System;
namespace Tools{
	sealed class ActionHelper{
		internal static readonly ActionHelper urlCollection;
		internal static bool DeleteAction(ref double? a){
			return a.HasValue;
		}
	}
}
