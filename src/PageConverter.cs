using System;
namespace Tools{
	sealed class PageConverter{
		/// <summary>
		/// The decimals of a value shown multiplied by scale: each power of ten of scale takes one
		/// decimal off (1000 turns 3 into 0, 0.001 turns 0 into 3); noNegative stops the result at 0.
		/// </summary>
		internal static int DeleteAction(int urlCollection, double scale, bool noNegative){
			int decimals = urlCollection - (int)Math.Round(Math.Log10(scale));
			return noNegative && decimals < 0 ? 0 : decimals;
		}
	}
}
