using System.Windows.Forms;
using TeltaZo;
using NXLicense;
namespace Tools{
	sealed class AssistantCollection{
		/// <summary>
		/// Readonly and never assigned in this class, so it always reads null.
		/// </summary>
		internal static readonly AssistantCollection urlCollection;
	}
}
