/*
 * Stores any object in the Tag of a DevExpress editor.
 */
using DevExpress.XtraEditors;
namespace Tools{
	sealed class PluginProvider{
		internal static void DeleteAction(BaseEdit urlCollection, object tag){
			urlCollection.Tag = tag;
		}
	}
}
