using System.Windows.Forms;
using TeltaZo.Controls;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class NetworkHelper{
		internal static TextEdit DeleteAction(object urlCollection){
			// Only TeltaZo.Controls.TextEdit instances qualify, and any other object gives null.
			return urlCollection as TeltaZo.Controls.TextEdit;
		}
	}
}
