/*
 * Unboxes an object to Double; boxed floats or ints throw InvalidCastException.
 */
using System;
namespace Tools{
	sealed class PluginTree{
		internal static Double DeleteAction(object urlCollection){
			return (Double)urlCollection;
		}
	}
}
