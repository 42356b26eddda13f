/*
 * Casts an object to EditDefault with as, yielding null for any other type.
 */
using TeltaZo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class BookmarkType{
		internal static EditDefault DeleteAction(object urlCollection){
			return urlCollection as EditDefault;
		}
	}
}
