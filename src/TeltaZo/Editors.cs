using System;

namespace TeltaZo {
	/// <summary>
	/// The base of AutoPropertiesControl's number editor.
	/// </summary>
	public class SpinEdit : DevExpress.XtraEditors.SpinEdit {
	}

	public class CheckEdit : DevExpress.XtraEditors.CheckEdit {
	}

	/// <summary>
	/// A text editor whose value, while its text is empty, is the default that OnDefaultValue
	/// supplies.
	/// </summary>
	public class EditDefault : Controls.TextEdit {
		public delegate void DefaultValueHandler(object sender, DefaultValueArgs args);
		public class DefaultValueArgs : EventArgs {
			public object value;
		}
		public event DefaultValueHandler OnDefaultValue;
		/// <summary>
		/// EditValue, or the default from OnDefaultValue when the text is empty and a handler is set.
		/// </summary>
		public object EditValueOrDefault {
			get {
				DefaultValueHandler handler = OnDefaultValue;
				if (handler == null || !string.IsNullOrEmpty(Convert.ToString(EditValue))) {
					return EditValue;
				}
				DefaultValueArgs args = new DefaultValueArgs();
				handler(this, args);
				return args.value;
			}
		}
	}
}
