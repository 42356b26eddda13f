/*
 * Returns the runtime type handle of System.Double, obtained through typeof(double).
 */
using System;
using System.Windows.Forms;
namespace Tools{
	sealed class BitmapLoader{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(double).TypeHandle;
		}
	}
}
