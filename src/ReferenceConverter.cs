/*
 * Sets the horizontal text alignment in DevExpress text options.
 */
using DevExpress.Utils;
namespace Tools{
	sealed class ReferenceConverter{
		internal static void DeleteAction(TextOptions urlCollection, HorzAlignment value){
			urlCollection.HAlignment = value;
		}
	}
}
