/*
 * Casts an object to EventHandler, throwing for other delegate types; null passes through.
 */
using System;
namespace Tools{
	sealed class SymbolInfo{
		internal static EventHandler DeleteAction(object urlCollection){
			return (EventHandler)urlCollection;
		}
	}
}
