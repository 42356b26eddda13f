using System.CodeDom;
using System.Windows.Forms;
using TeltaZo;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class ActivatorTable{
		/// <summary>
		/// Readonly and set nowhere in this class, so it always reads null.
		/// </summary>
		internal static readonly ActivatorTable urlCollection;
	}
}
