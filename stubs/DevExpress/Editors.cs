// Stand-in for DevExpress, written from the project's calls (not from the library): the editors,
// plain WinForms controls around a value (EditValue) and its settings (Properties). Every change of
// EditValue, by code or by the user, raises EditValueChanging (cancellable) and EditValueChanged.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
	public class BaseEdit : Control {
		RepositoryItem properties;
		object editValue;
		bool silent;
		BorderStyles borderStyle;

		/// <summary>The registry name of this editor; Properties is made from its entry.</summary>
		public virtual string EditorTypeName { get { return string.Empty; } }
		public RepositoryItem Properties {
			get {
				if (properties == null) {
					properties = EditorRegistrationInfo.Default.Editors[EditorTypeName].CreateRepositoryItem();
					properties.SetOwnerEdit(this);
					OnPropertiesChanged();
				}
				return properties;
			}
		}
		public virtual object EditValue {
			get { return editValue; }
			set {
				if (Equals(editValue, value)) {
					return;
				}
				if (!silent) {
					ChangingEventArgs args = new ChangingEventArgs(editValue, value);
					ChangingEventHandler changing = Properties.GetHandler<ChangingEventHandler>("EditValueChanging");
					if (changing != null) {
						changing(this, args);
					}
					if (args.Cancel) {
						UpdateDisplay(true);
						return;
					}
					// A handler may already have set this value (and raised EditValueChanged).
					if (Equals(editValue, value)) {
						return;
					}
				}
				editValue = value;
				UpdateDisplay(false);
				if (!silent) {
					EventHandler changed = Properties.GetHandler<EventHandler>("EditValueChanged");
					if (changed != null) {
						changed(this, EventArgs.Empty);
					}
				}
			}
		}
		public DefaultBoolean AllowHtmlTextInToolTip {
			get { return Properties.AllowHtmlTextInToolTip; }
			set { Properties.AllowHtmlTextInToolTip = value; }
		}
		public BorderStyles BorderStyle {
			get { return borderStyle; }
			set { borderStyle = value; OnPropertiesChanged(); }
		}

		public event ChangingEventHandler EditValueChanging { add { Properties.EditValueChanging += value; } remove { Properties.EditValueChanging -= value; } }
		public event EventHandler EditValueChanged { add { Properties.EditValueChanged += value; } remove { Properties.EditValueChanged -= value; } }
		public new event KeyEventHandler KeyDown { add { Properties.KeyDown += value; } remove { Properties.KeyDown -= value; } }
		public new event EventHandler Leave { add { Properties.Leave += value; } remove { Properties.Leave -= value; } }

		/// <summary>Ends the typing in progress: the text shows the value again.</summary>
		public bool DoValidate() {
			UpdateDisplay(true);
			// This stub always returns true; DevExpress's DoValidate runs the editor's validation,
			// including its Validating handlers, and returns false when the value is rejected.
			return true;
		}

		protected override Size DefaultSize {
			get { return new Size(100, 20); }
		}
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			KeyEventHandler handler = Properties.GetHandler<KeyEventHandler>("KeyDown");
			if (handler != null) {
				handler(this, e);
			}
		}
		protected override void OnLeave(EventArgs e) {
			base.OnLeave(e);
			UpdateDisplay(true);
			EventHandler handler = Properties.GetHandler<EventHandler>("Leave");
			if (handler != null) {
				handler(this, e);
			}
		}

		/// <summary>Sets EditValue without raising its events (the grid loading its editor).</summary>
		internal void SetEditValueSilently(object value) {
			silent = true;
			try {
				EditValue = value;
			} finally {
				silent = false;
			}
		}
		/// <summary>Shows the value; force also replaces text the user is typing.</summary>
		internal virtual void UpdateDisplay(bool force) {
			Invalidate();
		}
		internal virtual void OnPropertiesChanged() {
			UpdateDisplay(true);
		}
		internal void ForwardKeyDown(object sender, KeyEventArgs e) {
			OnKeyDown(e);
		}
	}

	public class TextEdit : BaseEdit {
		internal readonly TextBox textBox = new TextBox();
		bool fromText;
		bool updating;

		public TextEdit() {
			textBox.Dock = DockStyle.Fill;
			Controls.Add(textBox);
			textBox.TextChanged += OnTextBoxChanged;
			textBox.KeyDown += ForwardKeyDown;
		}
		public override string EditorTypeName { get { return "TextEdit"; } }
		public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
		/// <summary>The shown text; setting it sets EditValue.</summary>
		public override string Text {
			get { return textBox.Text; }
			set { EditValue = value; }
		}

		/// <summary>Reads typed text as a value; false when the text is no value.</summary>
		internal virtual bool ParseText(string text, out object value) {
			value = text;
			return true;
		}
		internal override void UpdateDisplay(bool force) {
			if (fromText && !force) {
				return;
			}
			updating = true;
			try {
				textBox.Text = Properties.GetDisplayText(EditValue);
			} finally {
				updating = false;
			}
		}
		internal override void OnPropertiesChanged() {
			RepositoryItemTextEdit properties = Properties;
			textBox.ReadOnly = properties.ReadOnly;
			// When MaxLength is 0, this stub caps the text at 32767 characters (the TextBox
			// default); in DevExpress a MaxLength of 0 means no limit.
			textBox.MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
			textBox.BorderStyle = BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
			HorzAlignment alignment = properties.Appearance.TextOptions.HAlignment;
			textBox.TextAlign = alignment == HorzAlignment.Far ? HorizontalAlignment.Right : alignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
			base.OnPropertiesChanged();
		}
		void OnTextBoxChanged(object sender, EventArgs e) {
			if (updating) {
				return;
			}
			object value;
			if (!ParseText(textBox.Text, out value)) {
				return;
			}
			fromText = true;
			try {
				EditValue = value;
			} finally {
				fromText = false;
			}
		}
	}

	/// <summary>A text with the buttons of Properties.Buttons at its right.</summary>
	public class ButtonEdit : TextEdit {
		public override string EditorTypeName { get { return "ButtonEdit"; } }
		public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
		public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }

		internal void PerformClick(EditorButton button) {
			ButtonPressedEventHandler handler = Properties.GetHandler<ButtonPressedEventHandler>("ButtonClick");
			if (handler != null) {
				handler(this, new ButtonPressedEventArgs(button));
			}
		}
		internal override void OnPropertiesChanged() {
			base.OnPropertiesChanged();
			RepositoryItemButtonEdit properties = Properties;
			textBox.ReadOnly = properties.ReadOnly || properties.TextEditStyle != TextEditStyles.Standard;
			for (int i = Controls.Count - 1; i >= 0; i--) {
				if (Controls[i] is Button) {
					Controls[i].Dispose();
				}
			}
			foreach (EditorButton button in properties.Buttons) {
				EditorButton target = button;
				Button control = new GlyphButton();
				control.Text = button.Glyph;
				control.Width = 22;
				control.Dock = DockStyle.Right;
				control.TabStop = false;
				control.Click += (sender, e) => PerformClick(target);
				Controls.Add(control);
			}
		}
	}

	/// <summary>An editor's button that draws its glyph (its Text) centred on its face: under Mono a Button lower than about 24 pixels draws no text.</summary>
	class GlyphButton : Button {
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}

	/// <summary>A number editor; its value is a decimal. Up and Down (keys and buttons) step it by Increment.</summary>
	public class SpinEdit : TextEdit {
		public SpinEdit() {
			Panel spin = new Panel();
			spin.Width = 16;
			spin.Dock = DockStyle.Right;
			Button down = new GlyphButton();
			down.Text = "\u25BC";
			down.Dock = DockStyle.Fill;
			down.TabStop = false;
			down.Click += (sender, e) => Spin(-1);
			Button up = new GlyphButton();
			up.Text = "\u25B2";
			up.Dock = DockStyle.Top;
			up.TabStop = false;
			up.Click += (sender, e) => Spin(1);
			spin.Controls.Add(down);
			spin.Controls.Add(up);
			spin.Resize += (sender, e) => up.Height = spin.Height / 2;
			Controls.Add(spin);
			textBox.KeyDown += (sender, e) => {
				if (!e.Handled && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) {
					Spin(e.KeyCode == Keys.Up ? 1 : -1);
					e.Handled = true;
				}
			};
		}
		public override string EditorTypeName { get { return "SpinEdit"; } }
		public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
		/// <summary>Numbers are kept as decimal; null, DBNull and other values as they are.</summary>
		public override object EditValue {
			get { return base.EditValue; }
			set { base.EditValue = ToDecimal(value); }
		}
		public decimal Value {
			get { return EditValue is decimal ? (decimal)EditValue : 0m; }
			set { EditValue = value; }
		}

		internal override bool ParseText(string text, out object value) {
			value = null;
			if (text.Trim().Length == 0) {
				return true;
			}
			decimal number;
			if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number)) {
				return false;
			}
			value = Properties.Clamp(number);
			return true;
		}
		void Spin(int direction) {
			if (!Properties.ReadOnly) {
				Value = Properties.Clamp(Value + direction * Properties.Increment);
			}
		}
		static object ToDecimal(object value) {
			if (value is double && (double.IsNaN((double)value) || double.IsInfinity((double)value))) {
				return null;
			}
			if (value is float && (float.IsNaN((float)value) || float.IsInfinity((float)value))) {
				return null;
			}
			if (value == null || value is DBNull || value is decimal || value is string || value is bool || !(value is IConvertible)) {
				return value;
			}
			return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
		}
	}

	/// <summary>A check box; its value is a bool, and null shows grayed when AllowGrayed is set.</summary>
	public class CheckEdit : BaseEdit {
		readonly CheckBox checkBox = new CheckBox();

		public CheckEdit() {
			checkBox.AutoCheck = false;
			checkBox.ThreeState = true;
			checkBox.Dock = DockStyle.Fill;
			// A click here only switches between checked and unchecked, and from the grayed state
			// it goes to checked; DevExpress's CheckEdit with AllowGrayed set also cycles through
			// the grayed state.
			checkBox.Click += (sender, e) => {
				if (!Properties.ReadOnly) {
					Checked = !Checked;
				}
			};
			checkBox.KeyDown += ForwardKeyDown;
			Controls.Add(checkBox);
		}
		public override string EditorTypeName { get { return "CheckEdit"; } }
		public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
		public bool Checked {
			get { return CheckState == CheckState.Checked; }
			set { EditValue = value; }
		}
		/// <summary>Indeterminate is the value null.</summary>
		public CheckState CheckState {
			get { return Properties.GetCheckState(EditValue); }
			set { EditValue = value == CheckState.Indeterminate ? null : (object)(value == CheckState.Checked); }
		}
		/// <summary>The caption beside the box.</summary>
		public override string Text {
			get { return checkBox.Text; }
			set { checkBox.Text = value; }
		}
		internal override void UpdateDisplay(bool force) {
			checkBox.CheckState = CheckState;
		}
	}

	/// <summary>A drop-down list of Properties.Items; its value is the Value of the chosen item.</summary>
	public class ImageComboBoxEdit : BaseEdit {
		/// <summary>
		/// This list shows only the text of each item; DevExpress's ImageComboBoxEdit can also draw
		/// each item's image from the image lists in its settings, and this stub has no image
		/// lists.
		/// </summary>
		readonly ComboBox comboBox = new ComboBox();
		bool updating;

		public ImageComboBoxEdit() {
			comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox.Dock = DockStyle.Fill;
			comboBox.SelectedIndexChanged += (sender, e) => {
				if (updating || comboBox.SelectedIndex < 0) {
					return;
				}
				if (Properties.ReadOnly) {
					UpdateDisplay(true);
					return;
				}
				EditValue = Properties.Items[comboBox.SelectedIndex].Value;
			};
			comboBox.KeyDown += ForwardKeyDown;
			Controls.Add(comboBox);
		}
		public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }
		public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }

		internal override void UpdateDisplay(bool force) {
			updating = true;
			try {
				ImageComboBoxItem item = Properties.Items.GetItem(EditValue);
				comboBox.SelectedIndex = item == null ? -1 : comboBox.Items.IndexOf(item);
			} finally {
				updating = false;
			}
		}
		internal override void OnPropertiesChanged() {
			updating = true;
			try {
				comboBox.Items.Clear();
				foreach (ImageComboBoxItem item in Properties.Items) {
					comboBox.Items.Add(item);
				}
			} finally {
				updating = false;
			}
			base.OnPropertiesChanged();
		}
	}

	/// <summary>
	/// These args are empty in this stub; DevExpress's NavigatorButtonClickEventArgs carries the
	/// clicked Button and a Handled flag.
	/// </summary>
	public class NavigatorButtonClickEventArgs : EventArgs {
	}
	public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}
