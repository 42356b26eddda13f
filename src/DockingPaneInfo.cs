/*
 * Sets the highest value a spin editor accepts.
 */
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class DockingPaneInfo{
		internal static void DeleteAction(RepositoryItemSpinEdit a, decimal b){
			a.MaxValue = b;
		}
	}
}
