/*
 * Declares one readonly static self-typed field that stays null.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class BookmarkTable{
		internal static readonly BookmarkTable urlCollection;
	}
}
