using System;
using DevExpress.XtraEditors;

namespace TeltaZo.AutoFieldsControl {
	public class OnChangeFieldArgs : EventArgs {
		public string fieldName;
	}
	public delegate void OnChangeFieldEvent(object sender, OnChangeFieldArgs e);

	/// <summary>
	/// select is the combo of the select field called name, for the handler to fill.
	/// </summary>
	public class OnPopulateSelectArgs : EventArgs {
		public string name;
		public ImageComboBoxEdit select;
	}
	public delegate void OnPopulateSelectEvent(object sender, OnPopulateSelectArgs e);
}
