using System.CodeDom;
namespace Tools{
	sealed class AspectType{
		/// <summary>
		/// Readonly and set nowhere in this class, so it always reads null.
		/// </summary>
		internal static readonly AspectType urlCollection;
	}
}
