/*
 * Asks the given auto properties control to save its data by calling SaveData.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class ActivityAttribute{
		internal static readonly ActivityAttribute urlCollection;
		internal static void DeleteAction(AutoPropertiesControl a){
			a.SaveData();
		}
	}
}
