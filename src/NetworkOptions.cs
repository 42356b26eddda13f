/*
 * Returns the first position of item in the list, or -1 when absent.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class NetworkOptions{
		internal static int DeleteAction(List<string> list, string item){
			return list.IndexOf(item);
		}
	}
}
