/*
 * Returns the runtime type handle of BookmarkFactory through typeof.
 */
using System;
namespace Tools{
	sealed class StoreEditor{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(BookmarkFactory).TypeHandle;
		}
	}
}
