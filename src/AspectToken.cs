/*
 * Casts an object to ImageComboBoxEdit with as, so null or any object of another type gives null
 * instead of throwing.
 */
using System.Windows.Forms;
using TeltaZo;
using TeltaZo.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
namespace Tools{
	sealed class AspectToken{
		internal static ImageComboBoxEdit DeleteAction(object urlCollection){
			return urlCollection as ImageComboBoxEdit;
		}
	}
}
