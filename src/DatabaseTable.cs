using TeltaZo.Controls;
namespace Tools{
	sealed class DatabaseTable{
		/// <summary>
		/// Repaints the grid, so its rows show the values just written.
		/// </summary>
		internal static void DeleteAction(AutoPropertiesControl a){
			a.Refresh();
		}
	}
}
