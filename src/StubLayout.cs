/*
 * Casts an object to Stream with as, giving null for non-streams.
 */
using System.IO;
namespace Tools{
	sealed class StubLayout{
		internal static Stream DeleteAction(object urlCollection){
			return urlCollection as Stream;
		}
	}
}
