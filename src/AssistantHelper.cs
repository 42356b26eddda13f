/*
 * Holds only a readonly static self-typed field that nothing initializes.
 */
using System.Windows.Forms;
using NXLicense;
namespace Tools{
	sealed class AssistantHelper{
		internal static readonly AssistantHelper urlCollection;
	}
}
