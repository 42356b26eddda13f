/*
 * Casts an object to Type with as, giving null for non-Type objects.
 */
using System;
namespace Tools{
	sealed class ProcessQueue{
		internal static Type DeleteAction(object urlCollection){
			return urlCollection as Type;
		}
	}
}
