/*
 * Contains a single readonly static field of its own type, null.
 */
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class BookmarkSite{
		internal static readonly BookmarkSite urlCollection;
	}
}
