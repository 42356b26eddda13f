namespace Tools{
	sealed class OutlineContext{
		/// <summary>
		/// The typed text as a number; text that is no number gives fallback.
		/// </summary>
		internal static double DeleteAction(string urlCollection, double fallback){
			double value;
			return double.TryParse(urlCollection, out value) ? value : fallback;
		}
	}
}
