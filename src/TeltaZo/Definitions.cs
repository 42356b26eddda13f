using System;
using System.Drawing;

namespace TeltaZo {
	/// <summary>
	/// Where a number field shows its measure unit: nowhere, after the label, or in the editor.
	/// </summary>
	public enum ShowUnitTarget {
		None,
		Label,
		Edit
	}

	/// <summary>
	/// What every field definition has: its name, label and place, its sizes and its state. The
	/// kinds below add their own members. Every member is a public field, so an attribute can also
	/// set one with member = value.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public abstract class DataDefinitionAttribute : Attribute {
		public string name;
		public string label;
		public string tooltip;
		public bool visible;
		public bool enabled;
		public bool readOnly;
		public string groupLabel;
		public int groupIndex;
		public string tabLabel;
		public int tabIndex;
		public int index;
		public int labelSize;
		public int editSize;
		public int columnSize;
		public int leftOffsetSize;
		public int separatorSize;
		public bool isDummy;
		public bool hasButton;
		public bool noPrefixName;
		/// <summary>
		/// The field starts a new column.
		/// </summary>
		public bool breakBefore;
		protected DataDefinitionAttribute(int index, int editSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel) {
			this.index = index;
			this.editSize = editSize;
			this.name = name;
			this.label = label;
			this.visible = visible;
			this.labelSize = labelSize;
			this.enabled = enabled;
			this.groupIndex = groupIndex;
			this.readOnly = readOnly;
			this.groupLabel = groupLabel;
		}
	}

	public class StringDefinitionAttribute : DataDefinitionAttribute {
		public int maxLength;
		public bool isMemo;
		/// <summary>
		/// The number of text lines the editor shows.
		/// </summary>
		public int lines;
		public StringDefinitionAttribute(int maxLength = 0, int index = 0, int editSize = 0, string name = null, string label = null, bool visible = true, int labelSize = 0, bool enabled = true, int groupIndex = 0, bool readOnly = false, string groupLabel = null, int columnSize = 0, int lines = 1, bool isMemo = false) : base(index, editSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel) {
			this.maxLength = maxLength;
			this.columnSize = columnSize;
			this.lines = lines;
			this.isMemo = isMemo;
		}
	}

	/// <summary>
	/// A field whose value may be a number: its range and decimal count (Defs.Null when unset) and
	/// its unit type. Number, custom and list definitions share it.
	/// </summary>
	public abstract class ValueDefinitionAttribute : DataDefinitionAttribute {
		public double min;
		public double max;
		public int decimals;
		public object unitType;
		protected ValueDefinitionAttribute(int index, int editSize, int decimals, double min, double max, int columnSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel, object unitType, int leftOffsetSize) : base(index, editSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel) {
			this.decimals = decimals;
			this.min = min;
			this.max = max;
			this.columnSize = columnSize;
			this.unitType = unitType;
			this.leftOffsetSize = leftOffsetSize;
		}
	}

	public class NumberDefinitionAttribute : ValueDefinitionAttribute {
		/// <summary>
		/// The display scale when there is no unitType.
		/// </summary>
		public double scale = 1;
		public ShowUnitTarget unitTarget;
		public string measureUnit;
		public NumberDefinitionAttribute(int index = 0, int editSize = 0, int decimals = Defs.Null, double min = Defs.Null, double max = Defs.Null, int columnSize = 0, string name = null, string label = null, bool visible = true, int labelSize = 0, bool enabled = true, int groupIndex = 0, bool readOnly = false, string groupLabel = null, object unitType = null, ShowUnitTarget unitTarget = ShowUnitTarget.None, bool hasButton = false) : base(index, editSize, decimals, min, max, columnSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, unitType, 0) {
			this.unitTarget = unitTarget;
			this.hasButton = hasButton;
		}
	}

	public class CheckDefinitionAttribute : DataDefinitionAttribute {
		public CheckDefinitionAttribute(int index = 0, int editSize = 0, string name = null, string label = null, bool visible = true, int labelSize = 0, bool enabled = true, int groupIndex = 0, bool readOnly = false, string groupLabel = null, int columnSize = 0) : base(index, editSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel) {
			this.columnSize = columnSize;
		}
	}

	/// <summary>
	/// Radios with the same groupIndex form one choice.
	/// </summary>
	public class RadioDefinitionAttribute : DataDefinitionAttribute {
		public RadioDefinitionAttribute(int index = 0, int editSize = 0, string name = null, string label = null, bool visible = true, int labelSize = 0, bool enabled = true, int groupIndex = 0, bool readOnly = false, string groupLabel = null, int columnSize = 0) : base(index, editSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel) {
			this.columnSize = columnSize;
		}
	}

	public class ColorDefinitionAttribute : DataDefinitionAttribute {
		public ColorDefinitionAttribute(int index = 0, int editSize = 0, int columnSize = 0, string name = null, string label = null, bool visible = true, int labelSize = 0, bool enabled = true, int groupIndex = 0, bool readOnly = false, string groupLabel = null, int leftOffsetSize = 0, bool hasButton = false) : base(index, editSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel) {
			this.columnSize = columnSize;
			this.leftOffsetSize = leftOffsetSize;
			this.hasButton = hasButton;
		}
	}

	/// <summary>
	/// A choice among items: an enum's values, or those OnPopulateSelect gives for selectName.
	/// emptyString, when set, is the text of the empty choice.
	/// </summary>
	public class SelectDefinitionAttribute : DataDefinitionAttribute {
		public string selectName;
		public string emptyString;
		public bool editEnable;
		public SelectDefinitionAttribute(string selectName = null, int index = 0, int editSize = 0, int columnSize = 0, string name = null, string label = null, bool visible = true, int labelSize = 0, bool enabled = true, int groupIndex = 0, bool readOnly = false, string groupLabel = null, int leftOffsetSize = 0, string emptyString = null, bool editEnable = false, string tooltip = null) : base(index, editSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel) {
			this.selectName = selectName;
			this.columnSize = columnSize;
			this.leftOffsetSize = leftOffsetSize;
			this.emptyString = emptyString;
			this.editEnable = editEnable;
			this.tooltip = tooltip;
		}
	}

	public class CaptionDefinitionAttribute : DataDefinitionAttribute {
		public bool mini;
		public bool bold;
		public double fontScale = 1;
		public StringAlignment alignment;
		public CaptionDefinitionAttribute(int index = 0, int editSize = 0, int columnSize = 0, string name = null, string label = null, bool visible = true, int labelSize = 0, bool enabled = true, int groupIndex = 0, bool readOnly = false, string groupLabel = null, int leftOffsetSize = 0, StringAlignment alignment = StringAlignment.Near, bool bold = false) : base(index, editSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel) {
			this.columnSize = columnSize;
			this.leftOffsetSize = leftOffsetSize;
			this.alignment = alignment;
			this.bold = bold;
		}
	}

	public class DummyDefinitionAttribute : DataDefinitionAttribute {
		public DummyDefinitionAttribute(int index = 0, int editSize = 0, int columnSize = 0, string name = null, string label = null, bool visible = true, int labelSize = 0, bool enabled = true, int groupIndex = 0, bool readOnly = false, string groupLabel = null, int leftOffsetSize = 0, int separatorSize = 0, bool hasButton = false) : base(index, editSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel) {
			this.columnSize = columnSize;
			this.leftOffsetSize = leftOffsetSize;
			this.separatorSize = separatorSize;
			this.hasButton = hasButton;
		}
	}

	public class SeparatorDefinitionAttribute : DataDefinitionAttribute {
		public SeparatorDefinitionAttribute(int index = 0, int editSize = 0, int columnSize = 0, string name = null, string label = null, bool visible = true, int labelSize = 0, bool enabled = true, int groupIndex = 0, bool readOnly = false, string groupLabel = null, int leftOffsetSize = 0, int separatorSize = 0, bool hasButton = false) : base(index, editSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel) {
			this.columnSize = columnSize;
			this.leftOffsetSize = leftOffsetSize;
			this.separatorSize = separatorSize;
			this.hasButton = hasButton;
		}
	}

	/// <summary>
	/// A value edited through a button (OnCustomClick), or through a combo when isCombo is set.
	/// </summary>
	public class CustomDefinitionAttribute : ValueDefinitionAttribute {
		public bool isCombo;
		public CustomDefinitionAttribute(int index = 0, int editSize = 0, int decimals = Defs.Null, double min = Defs.Null, double max = Defs.Null, int columnSize = 0, string name = null, string label = null, bool visible = true, int labelSize = 0, bool enabled = true, int groupIndex = 0, bool readOnly = false, string groupLabel = null, object unitType = null, int leftOffsetSize = 0, bool isCombo = false) : base(index, editSize, decimals, min, max, columnSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, unitType, leftOffsetSize) {
			this.isCombo = isCombo;
		}
	}

	/// <summary>
	/// A list member: its items are shown as rows under it, each item's members as its fields.
	/// </summary>
	public class ListDefinitionAttribute : ValueDefinitionAttribute {
		public bool canAdd;
		public bool canDelete;
		public ListDefinitionAttribute(int index = 0, int editSize = 0, int decimals = Defs.Null, double min = Defs.Null, double max = Defs.Null, int columnSize = 0, string name = null, string label = null, bool visible = true, int labelSize = 0, bool enabled = true, int groupIndex = 0, bool readOnly = false, string groupLabel = null, object unitType = null, int leftOffsetSize = 0, bool canAdd = false) : base(index, editSize, decimals, min, max, columnSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, unitType, leftOffsetSize) {
			this.canAdd = canAdd;
		}
	}

	/// <summary>
	/// A member holding a nested object whose own members are shown. useAsNamePrefix puts the
	/// class name before the names of the nested fields.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class ClassDefinitionAttribute : Attribute {
		public string name;
		public string groupLabel;
		public string tabLabel;
		public int index;
		public int size;
		public bool visible;
		public bool enabled;
		public bool separator;
		public bool useAsNamePrefix;
		/// <summary>
		/// The first field of the class starts a new column.
		/// </summary>
		public bool breakBefore;
		public ClassDefinitionAttribute(string name = null, string groupLabel = null, int index = 0, bool visible = true, int size = 0, bool breakBefore = false, bool separator = false, bool enabled = true, bool useAsNamePrefix = false) {
			this.name = name;
			this.groupLabel = groupLabel;
			this.index = index;
			this.visible = visible;
			this.size = size;
			this.breakBefore = breakBefore;
			this.separator = separator;
			this.enabled = enabled;
			this.useAsNamePrefix = useAsNamePrefix;
		}
		internal ClassDefinitionAttribute Clone() {
			return (ClassDefinitionAttribute)MemberwiseClone();
		}
	}
}
