namespace TeltaZo.Controls {
	/// <summary>
	/// The text editor of AutoPropertiesControl; SaveData finds a text editor being typed in by this type.
	/// </summary>
	public class TextEdit : DevExpress.XtraEditors.TextEdit {
	}
}
