/*
 * Casts an object to IDisposable with as, returning null for objects without it.
 */
using System;
using System.Drawing.Design;
namespace Tools{
	sealed class NodeConverter{
		internal static IDisposable DeleteAction(object urlCollection){
			return urlCollection as IDisposable;
		}
	}
}
