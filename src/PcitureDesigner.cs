/*
 * Allocates a zero-filled byte array of the given length; negative lengths throw.
 */
using System;
namespace Tools{
	sealed class PcitureDesigner{
		internal static Byte[] DeleteAction(int urlCollection){
			return new Byte[urlCollection];
		}
	}
}
