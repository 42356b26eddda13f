using System.CodeDom;
using System.Windows.Forms;
namespace Tools{
	sealed class ActivityInfo{
		/// <summary>
		/// Readonly and never assigned in this class, so it always reads null.
		/// </summary>
		internal static readonly ActivityInfo urlCollection;
	}
}
