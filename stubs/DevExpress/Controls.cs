// Stand-in for DevExpress, written from the project's calls (not from the library): event
// arguments, enums, editor buttons and combo items of the editors.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls {
	public enum TextEditStyles { Standard = 0, DisableTextEditor = 1 }

	public enum ShowDropDown { SingleClick = 1 }

	public enum BorderStyles { NoBorder = 1 }

	public enum ButtonPredefines { Ellipsis = 1, Plus = 2, Down = 5, Combo = 11 }

	/// <summary>Raised before an editor's value changes to NewValue; Cancel keeps the old value.</summary>
	public class ChangingEventArgs : System.ComponentModel.CancelEventArgs {
		public ChangingEventArgs(object oldValue, object newValue) {
			NewValue = newValue;
		}
		public object NewValue { get; private set; }
	}
	public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

	public class ButtonPressedEventArgs : EventArgs {
		public ButtonPressedEventArgs(EditorButton button) {
			Button = button;
		}
		public EditorButton Button { get; private set; }
	}
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	public class EditorButton {
		internal EditorButtonCollection collection;
		public EditorButton() {
		}
		public EditorButton(ButtonPredefines kind) {
			Kind = kind;
		}
		public ButtonPredefines Kind { get; set; }
		/// <summary>Position in the Buttons of its editor, -1 when in none.</summary>
		public int Index {
			get { return collection == null ? -1 : collection.IndexOf(this); }
		}
		internal string Glyph {
			get {
				switch (Kind) {
				case ButtonPredefines.Plus: return "+";
				case ButtonPredefines.Down: case ButtonPredefines.Combo: return "\u25BC";
				default: return "...";
				}
			}
		}
	}

	public class EditorButtonCollection : IEnumerable<EditorButton> {
		readonly List<EditorButton> list = new List<EditorButton>();
		readonly RepositoryItem owner;
		internal EditorButtonCollection(RepositoryItem owner) {
			this.owner = owner;
		}
		public int Count { get { return list.Count; } }
		public EditorButton this[int index] { get { return list[index]; } }
		public int Add(EditorButton button) {
			button.collection = this;
			list.Add(button);
			owner.OnPropertiesChanged();
			return list.Count - 1;
		}
		public void Clear() {
			foreach (EditorButton button in list) {
				button.collection = null;
			}
			list.Clear();
			owner.OnPropertiesChanged();
		}
		internal int IndexOf(EditorButton button) {
			return list.IndexOf(button);
		}
		public IEnumerator<EditorButton> GetEnumerator() {
			return list.GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator() {
			return list.GetEnumerator();
		}
	}

	/// <summary>One choice of an image combo box: Description is shown, Value is the edit value.</summary>
	public class ImageComboBoxItem {
		public ImageComboBoxItem() {
		}
		public string Description { get; set; }
		public object Value { get; set; }
		public override string ToString() {
			return Description ?? Convert.ToString(Value);
		}
	}

	public class ImageComboBoxItemCollection : IEnumerable<ImageComboBoxItem> {
		readonly List<ImageComboBoxItem> list = new List<ImageComboBoxItem>();
		readonly RepositoryItem owner;
		internal ImageComboBoxItemCollection(RepositoryItem owner) {
			this.owner = owner;
		}
		public int Count { get { return list.Count; } }
		public ImageComboBoxItem this[int index] { get { return list[index]; } }
		public int Add(ImageComboBoxItem item) {
			list.Add(item);
			owner.OnPropertiesChanged();
			return list.Count - 1;
		}
		public void Insert(int index, ImageComboBoxItem item) {
			list.Insert(index, item);
			owner.OnPropertiesChanged();
		}
		public void Clear() {
			list.Clear();
			owner.OnPropertiesChanged();
		}
		/// <summary>The first item whose Value equals value, or null.</summary>
		internal ImageComboBoxItem GetItem(object value) {
			return list.Find(item => Equals(item.Value, value));
		}
		public IEnumerator<ImageComboBoxItem> GetEnumerator() {
			return list.GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator() {
			return list.GetEnumerator();
		}
	}
}

namespace DevExpress.XtraEditors.Mask {
	/// <summary>Edit mask settings; they are kept and copied, the editors do not apply them.</summary>
	public class MaskProperties {
		public string EditMask { get; set; }
		public bool UseMaskAsDisplayFormat { get; set; }
		internal void Assign(MaskProperties other) {
			EditMask = other.EditMask;
			UseMaskAsDisplayFormat = other.UseMaskAsDisplayFormat;
		}
	}
}
