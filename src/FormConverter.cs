using TeltaZo.Controls;
namespace Tools{
	sealed class FormConverter{
		/// <summary>
		/// EndInit's check: a control whose delayInit is set is not set up at EndInit.
		/// </summary>
		internal static bool DeleteAction(AutoPropertiesControl urlCollection){
			return urlCollection.delayInit;
		}
	}
}
