/*
 * Returns the runtime type handle of System.Decimal through typeof(decimal).
 */
using System;
namespace Tools{
	sealed class XmlFileStack{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(decimal).TypeHandle;
		}
	}
}
