/*
 * Casts an object to BaseEdit with as, giving null for other types.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class PageDictionary{
		internal static BaseEdit DeleteAction(object urlCollection){
			return urlCollection as BaseEdit;
		}
	}
}
