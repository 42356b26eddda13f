/*
 * Holds one shared, writable static MemoryStream, null until some code assigns it.
 */
using System.IO;
namespace Tools{
	sealed class AspectInfo{
		internal static MemoryStream urlCollection;
	}
}
