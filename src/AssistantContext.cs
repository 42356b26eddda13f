using TeltaZo;
using NXLicense;
namespace Tools{
	sealed class AssistantContext{
		/// <summary>
		/// Readonly and set nowhere in this class, so it always reads null.
		/// </summary>
		internal static readonly AssistantContext urlCollection;
	}
}
