/*
 * Returns the runtime type handle of LineSettings through typeof.
 */
using System;
using System.Drawing;
namespace Tools{
	sealed class ImageConverter{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(LineSettings).TypeHandle;
		}
	}
}
