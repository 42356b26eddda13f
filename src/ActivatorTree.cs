using System.CodeDom;
using System.Windows.Forms;
using DevExpress.Utils;
namespace Tools{
	sealed class ActivatorTree{
		/// <summary>
		/// Readonly and never assigned in this class, so it always reads null.
		/// </summary>
		internal static readonly ActivatorTree urlCollection;
	}
}
