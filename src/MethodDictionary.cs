using TeltaZo.Controls;
namespace Tools{
	sealed class MethodDictionary{
		/// <summary>
		/// EndInit's setup: the control is reset, which asks OnInit for the selection.
		/// </summary>
		internal static void DeleteAction(AutoPropertiesControl urlCollection){
			urlCollection.Reset();
		}
	}
}
