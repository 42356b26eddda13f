/*
 * Has one readonly static self-typed field without an initializer, so it holds null.
 */
using System.Windows.Forms;
namespace Tools{
	sealed class ActivatorFactory{
		internal static readonly ActivatorFactory urlCollection;
	}
}
