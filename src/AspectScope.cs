using System.CodeDom;
namespace Tools{
	sealed class AspectScope{
		/// <summary>
		/// Readonly and set nowhere in this class, so it always reads null.
		/// </summary>
		internal static readonly AspectScope urlCollection;
	}
}
