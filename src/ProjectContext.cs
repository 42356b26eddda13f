/*
 * Returns the appearance settings object (fonts, colors, text options) of a DevExpress repository
 * item.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class ProjectContext{
		internal static AppearanceObject DeleteAction(RepositoryItem urlCollection){
			return urlCollection.Appearance;
		}
	}
}
