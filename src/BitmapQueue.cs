using System.CodeDom;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class BitmapQueue{
		/// <summary>
		/// Readonly and never assigned in this class, so it always reads null.
		/// </summary>
		internal static readonly BitmapQueue urlCollection;
	}
}
