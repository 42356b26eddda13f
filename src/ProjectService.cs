/*
 * Unboxes an object to Single; a boxed double or null throws.
 */
using System;
namespace Tools{
	sealed class ProjectService{
		internal static Single DeleteAction(object urlCollection){
			return (Single)urlCollection;
		}
	}
}
