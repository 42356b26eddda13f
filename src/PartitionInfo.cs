/*
 * Returns the right edge of a rectangle, which is its X plus its Width.
 */
using System.Drawing;
namespace Tools{
	sealed class PartitionInfo{
		internal static int DeleteAction(ref Rectangle urlCollection){
			return urlCollection.Right;
		}
	}
}
