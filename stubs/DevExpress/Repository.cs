// Stand-in for DevExpress, written from the project's calls (not from the library): the settings
// objects (Properties) of the editors. The handlers subscribed on an editor live here, so Assign
// carries them, with the settings, into an editor made from these settings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Repository {
	public class RepositoryItem {
		Dictionary<string, Delegate> handlers = new Dictionary<string, Delegate>();
		BaseEdit ownerEdit;
		bool readOnly;
		int updateCount;

		public virtual string EditorTypeName { get { return string.Empty; } }
		/// <summary>The editor these settings belong to; null for settings of no editor.</summary>
		public BaseEdit OwnerEdit { get { return ownerEdit; } }
		public bool ReadOnly {
			get { return readOnly; }
			set { readOnly = value; OnPropertiesChanged(); }
		}
		public object Tag { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		/// <summary>A setting kept and copied; the editors show no tooltips.</summary>
		public DefaultBoolean AllowHtmlTextInToolTip { get; set; } = DefaultBoolean.Default;

		public event ChangingEventHandler EditValueChanging { add { AddHandler("EditValueChanging", value); } remove { RemoveHandler("EditValueChanging", value); } }
		public event EventHandler EditValueChanged { add { AddHandler("EditValueChanged", value); } remove { RemoveHandler("EditValueChanged", value); } }
		public event KeyEventHandler KeyDown { add { AddHandler("KeyDown", value); } remove { RemoveHandler("KeyDown", value); } }
		public event EventHandler Leave { add { AddHandler("Leave", value); } remove { RemoveHandler("Leave", value); } }

		/// <summary>Copies the settings and the subscribed handlers of item.</summary>
		public virtual void Assign(RepositoryItem item) {
			BeginUpdate();
			try {
				ReadOnly = item.ReadOnly;
				Tag = item.Tag;
				AllowHtmlTextInToolTip = item.AllowHtmlTextInToolTip;
				Appearance.Assign(item.Appearance);
				handlers = new Dictionary<string, Delegate>(item.handlers);
			} finally {
				EndUpdate();
			}
		}
		public void BeginUpdate() {
			updateCount++;
		}
		public void EndUpdate() {
			updateCount--;
			OnPropertiesChanged();
		}
		/// <summary>A new editor of this kind (from the editor registry) carrying these settings.</summary>
		internal BaseEdit CreateEditor() {
			BaseEdit editor = EditorRegistrationInfo.Default.Editors[EditorTypeName].CreateEditor();
			editor.Properties.Assign(this);
			return editor;
		}
		internal virtual string GetDisplayText(object editValue) {
			return editValue == null || editValue is DBNull ? string.Empty : Convert.ToString(editValue, CultureInfo.CurrentCulture);
		}

		internal void SetOwnerEdit(BaseEdit edit) {
			ownerEdit = edit;
		}
		internal void OnPropertiesChanged() {
			if (updateCount == 0 && ownerEdit != null) {
				ownerEdit.OnPropertiesChanged();
			}
		}
		internal void AddHandler(string key, Delegate handler) {
			Delegate current;
			handlers.TryGetValue(key, out current);
			handlers[key] = Delegate.Combine(current, handler);
		}
		internal void RemoveHandler(string key, Delegate handler) {
			Delegate current;
			if (handlers.TryGetValue(key, out current)) {
				handlers[key] = Delegate.Remove(current, handler);
			}
		}
		internal T GetHandler<T>(string key) where T : class {
			Delegate handler;
			handlers.TryGetValue(key, out handler);
			return handler as T;
		}
	}

	public class RepositoryItemTextEdit : RepositoryItem {
		int maxLength;
		string nullText = string.Empty;

		public override string EditorTypeName { get { return "TextEdit"; } }
		public int MaxLength {
			get { return maxLength; }
			set { maxLength = value; OnPropertiesChanged(); }
		}
		/// <summary>
		/// This stub only stores and copies the mask and never applies it to typing; in DevExpress
		/// the mask restricts and formats what the user can enter.
		/// </summary>
		public MaskProperties Mask { get; } = new MaskProperties();
		/// <summary>
		/// This stub only stores and copies AllowNullInput; in DevExpress it decides whether the
		/// user can clear the value to null.
		/// </summary>
		public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
		/// <summary>Shown when the value is null or DBNull.</summary>
		public string NullText {
			get { return nullText; }
			set { nullText = value ?? string.Empty; OnPropertiesChanged(); }
		}
		public override void Assign(RepositoryItem item) {
			BeginUpdate();
			try {
				base.Assign(item);
				RepositoryItemTextEdit source = item as RepositoryItemTextEdit;
				if (source != null) {
					MaxLength = source.MaxLength;
					Mask.Assign(source.Mask);
					AllowNullInput = source.AllowNullInput;
					NullText = source.NullText;
				}
			} finally {
				EndUpdate();
			}
		}
		internal override string GetDisplayText(object editValue) {
			return editValue == null || editValue is DBNull ? NullText : base.GetDisplayText(editValue);
		}
	}

	/// <summary>Text with buttons; a new one has one Ellipsis button.</summary>
	public class RepositoryItemButtonEdit : RepositoryItemTextEdit {
		TextEditStyles textEditStyle;

		public RepositoryItemButtonEdit() {
			Buttons = new EditorButtonCollection(this);
			Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
		}
		public override string EditorTypeName { get { return "ButtonEdit"; } }
		public EditorButtonCollection Buttons { get; private set; }
		public TextEditStyles TextEditStyle {
			get { return textEditStyle; }
			set { textEditStyle = value; OnPropertiesChanged(); }
		}
		public event ButtonPressedEventHandler ButtonClick { add { AddHandler("ButtonClick", value); } remove { RemoveHandler("ButtonClick", value); } }

		public override void Assign(RepositoryItem item) {
			BeginUpdate();
			try {
				base.Assign(item);
				RepositoryItemButtonEdit source = item as RepositoryItemButtonEdit;
				if (source != null) {
					TextEditStyle = source.TextEditStyle;
					Buttons.Clear();
					foreach (EditorButton button in source.Buttons) {
						// Only each button's Kind is copied here; DevExpress's Assign also copies
						// each button's other settings, such as its caption, width and enabled
						// state.
						Buttons.Add(new EditorButton(button.Kind));
					}
				}
			} finally {
				EndUpdate();
			}
		}
	}

	/// <summary>Number settings; the value is a decimal.</summary>
	public class RepositoryItemSpinEdit : RepositoryItemTextEdit {
		decimal increment = 1m;
		bool isFloatValue = true;
		decimal minValue, maxValue;
		internal bool hasMin, hasMax;

		public override string EditorTypeName { get { return "SpinEdit"; } }
		/// <summary>Step of the spin buttons; its decimal places are the places shown.</summary>
		public decimal Increment {
			get { return increment; }
			set { increment = value; OnPropertiesChanged(); }
		}
		/// <summary>
		/// Here IsFloatValue only sets the decimal places that are shown (none when false), and
		/// typed fractions are kept; DevExpress's SpinEdit with IsFloatValue false holds whole
		/// numbers only.
		/// </summary>
		public bool IsFloatValue {
			get { return isFloatValue; }
			set { isFloatValue = value; OnPropertiesChanged(); }
		}
		/// <summary>
		/// Setting either bound here turns that limit on, so a MinValue and MaxValue both set to 0
		/// clamp every value to 0; in DevExpress two zero bounds mean no limit.
		/// </summary>
		public decimal MinValue {
			get { return minValue; }
			set { minValue = value; hasMin = true; }
		}
		public decimal MaxValue {
			get { return maxValue; }
			set { maxValue = value; hasMax = true; }
		}
		public override void Assign(RepositoryItem item) {
			BeginUpdate();
			try {
				base.Assign(item);
				RepositoryItemSpinEdit source = item as RepositoryItemSpinEdit;
				if (source != null) {
					Increment = source.Increment;
					IsFloatValue = source.IsFloatValue;
					minValue = source.minValue;
					maxValue = source.maxValue;
					hasMin = source.hasMin;
					hasMax = source.hasMax;
				}
			} finally {
				EndUpdate();
			}
		}
		internal override string GetDisplayText(object editValue) {
			if (editValue == null || editValue is DBNull || !(editValue is IConvertible) || editValue is string) {
				return base.GetDisplayText(editValue);
			}
			return Convert.ToDecimal(editValue).ToString("F" + Places, CultureInfo.CurrentCulture);
		}
		internal int Places {
			get { return IsFloatValue ? (decimal.GetBits(increment)[3] >> 16) & 0xFF : 0; }
		}
		internal decimal Clamp(decimal value) {
			if (hasMin && value < minValue) {
				value = minValue;
			}
			if (hasMax && value > maxValue) {
				value = maxValue;
			}
			return value;
		}
	}

	public class RepositoryItemCheckEdit : RepositoryItem {
		bool allowGrayed;

		public override string EditorTypeName { get { return "CheckEdit"; } }
		/// <summary>When set, a null value shows the grayed (indeterminate) state.</summary>
		public bool AllowGrayed {
			get { return allowGrayed; }
			set { allowGrayed = value; OnPropertiesChanged(); }
		}
		public override void Assign(RepositoryItem item) {
			BeginUpdate();
			try {
				base.Assign(item);
				RepositoryItemCheckEdit source = item as RepositoryItemCheckEdit;
				if (source != null) {
					AllowGrayed = source.AllowGrayed;
				}
			} finally {
				EndUpdate();
			}
		}
		internal CheckState GetCheckState(object editValue) {
			if (editValue is bool) {
				return (bool)editValue ? CheckState.Checked : CheckState.Unchecked;
			}
			return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
		}
	}

	/// <summary>Choice settings: the value is the Value of one of Items.</summary>
	public class RepositoryItemImageComboBox : RepositoryItemButtonEdit {
		public RepositoryItemImageComboBox() {
			Buttons.Clear();
			Buttons.Add(new EditorButton(ButtonPredefines.Combo));
			Items = new ImageComboBoxItemCollection(this);
		}
		public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }
		public ImageComboBoxItemCollection Items { get; private set; }
		/// <summary>
		/// This stub only stores and copies ShowDropDown, and the list opens the way a WinForms
		/// ComboBox does; DevExpress uses this setting to choose when the drop-down opens.
		/// </summary>
		public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;

		public override void Assign(RepositoryItem item) {
			BeginUpdate();
			try {
				base.Assign(item);
				RepositoryItemImageComboBox source = item as RepositoryItemImageComboBox;
				if (source != null) {
					ShowDropDown = source.ShowDropDown;
					Items.Clear();
					foreach (ImageComboBoxItem comboItem in source.Items) {
						Items.Add(comboItem);
					}
				}
			} finally {
				EndUpdate();
			}
		}
		internal override string GetDisplayText(object editValue) {
			ImageComboBoxItem item = Items.GetItem(editValue);
			if (item != null) {
				return item.ToString();
			}
			return base.GetDisplayText(editValue);
		}
	}
}
