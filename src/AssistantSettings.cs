namespace Tools{
	sealed class AssistantSettings{
		/// <summary>
		/// Readonly and set nowhere in this class, so it always reads null.
		/// </summary>
		internal static readonly AssistantSettings urlCollection;
	}
}
