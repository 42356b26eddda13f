/*
 * Returns the message text of an exception.
 */
using System;
namespace Tools{
	sealed class GroupStream{
		internal static string DeleteAction(Exception exception){
			return exception.Message;
		}
	}
}
