using System.Windows.Forms;
namespace Tools{
	sealed class ActivatorContext{
		/// <summary>
		/// Readonly and set nowhere in this class, so it always reads null.
		/// </summary>
		internal static readonly ActivatorContext urlCollection;
	}
}
