/*
 * Checks whether a file exists; a null or inaccessible path gives false instead of throwing.
 */
using System.IO;
namespace Tools{
	sealed class CommandInfo{
		internal static bool DeleteAction(string filename){
			return File.Exists(filename);
		}
	}
}
