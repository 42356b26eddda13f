using System.Windows.Forms;
using NXLicense;
namespace Tools{
	sealed class AssistantInvoker{
		/// <summary>
		/// Readonly and never assigned in this class, so it always reads null.
		/// </summary>
		internal static readonly AssistantInvoker urlCollection;
	}
}
