/*
 * Takes the monitor lock on an object; the flag must be false on entry and is set true once the
 * lock is held.
 */
using System.Threading;
namespace Tools{
	sealed class Method{
		internal static void DeleteAction(object a, ref bool b){
			Monitor.Enter(a, ref b);
		}
	}
}
