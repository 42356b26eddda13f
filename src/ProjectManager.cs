/*
 * Releases a monitor lock on the object; the calling thread must already hold that lock.
 */
using System.Threading;
namespace Tools{
	sealed class ProjectManager{
		internal static void DeleteAction(object urlCollection){
			Monitor.Exit(urlCollection);
		}
	}
}
