/*
 * Sets the repository item a vertical-grid row uses as its in-place editor, replacing any earlier
 * one.
 */
using System.CodeDom;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class AspectType{
		internal static readonly AspectType urlCollection;
		internal static void DeleteAction(RowProperties a, RepositoryItem b){
			a.RowEdit = b;
		}
	}
}
