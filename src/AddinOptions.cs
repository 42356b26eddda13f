namespace Tools{
	sealed class AddinOptions{
		/// <summary>
		/// Readonly and set nowhere in this class, so it always reads null.
		/// </summary>
		internal static readonly AddinOptions urlCollection;
	}
}
