/*
 * Contains a single readonly static self-typed field, left null.
 */
using System.CodeDom;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeltaZo;
namespace Tools{
	sealed class ActivityLoader{
		internal static readonly ActivityLoader urlCollection;
	}
}
