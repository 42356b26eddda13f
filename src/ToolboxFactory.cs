/*
 * Allocates a Type array of the given length with every slot null.
 */
using System;
using TeltaZo;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class ToolboxFactory{
		internal static Type[] DeleteAction(int urlCollection){
			return new Type[urlCollection];
		}
	}
}
