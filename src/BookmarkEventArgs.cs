/*
 * Creates a new empty string-to-string dictionary whose default key comparison is ordinal and
 * case-sensitive.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class BookmarkEventArgs{
		internal static readonly BookmarkEventArgs urlCollection;
		internal static Dictionary<string, string> DeleteAction(){
			return new Dictionary<string, string>();
		}
	}
}
