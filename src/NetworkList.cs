/*
 * Returns a byte array's length as UIntPtr; a null array throws.
 */
using System;
namespace Tools{
	sealed class NetworkList{
		internal static UIntPtr DeleteAction(byte[] urlCollection){
			return (UIntPtr)urlCollection.Length;
		}
	}
}
