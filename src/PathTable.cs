/*
 * Removes the last occurrence of value's invocation list from a delegate; returns null when
 * nothing remains.
 */
using System;
namespace Tools{
	sealed class PathTable{
		internal static Delegate DeleteAction(Delegate urlCollection, Delegate value){
			return Delegate.Remove(urlCollection, value);
		}
	}
}
