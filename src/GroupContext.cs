using System;
using System.CodeDom;
using System.IO.Compression;
namespace Tools{
	sealed class GroupContext{
		/// <summary>
		/// Returns the array length, so two strings give 2, and a null array throws.
		/// </summary>
		internal static int DeleteAction(string[] urlCollection){
			return urlCollection.Length;
		}
	}
}
