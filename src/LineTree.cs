/*
 * Combines two delegates into one invocation list; if one side is null, the other is returned.
 */
using System;
namespace Tools{
	sealed class LineTree{
		internal static Delegate DeleteAction(Delegate a, Delegate b){
			return Delegate.Combine(a, b);
		}
	}
}
