using System.CodeDom;
namespace Tools{
	sealed class ActivityToken{
		/// <summary>
		/// Readonly and never assigned in this class, so it always reads null.
		/// </summary>
		internal static readonly ActivityToken urlCollection;
	}
}
