using TeltaZo.Controls;
namespace Tools{
	sealed class QueueResolver{
		/// <summary>
		/// The check OnResize makes before it rebuilds the rows: delayInit, the same setting by which
		/// EndInit leaves the setup to the caller.
		/// </summary>
		internal static bool DeleteAction(AutoPropertiesControl urlCollection){
			return urlCollection.delayInit;
		}
	}
}
