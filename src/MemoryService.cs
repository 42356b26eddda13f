/*
 * Casts an object to String with as, so non-strings such as boxed numbers give null, not text.
 */
using System;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using TeltaZo;
namespace Tools{
	sealed class MemoryService{
		internal static String DeleteAction(object urlCollection){
			return urlCollection as String;
		}
	}
}
