/*
 * Sets whether an editor's mask also formats the text it shows.
 */
using DevExpress.XtraEditors.Mask;
namespace Tools{
	sealed class ProcessStream{
		internal static void DeleteAction(MaskProperties urlCollection, bool value){
			urlCollection.UseMaskAsDisplayFormat = value;
		}
	}
}
