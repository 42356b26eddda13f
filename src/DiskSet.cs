/*
 * Sets the lowest value a spin editor accepts.
 */
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class DiskSet{
		internal static void DeleteAction(RepositoryItemSpinEdit a, decimal b){
			a.MinValue = b;
		}
	}
}
