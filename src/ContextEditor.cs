/*
 * Builds a CustomDefinitionAttribute from seventeen settings forwarded in constructor order. Its
 * parameters match the list builder's, except that the last flag marks the field as a combo.
 */
using TeltaZo;
namespace Tools{
	sealed class ContextEditor{
		internal static CustomDefinitionAttribute DeleteAction(int index, int editSize, int decimals, double min, double max, int columnSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel, object unitType, int leftOffsetSize, bool isCombo){
			return new CustomDefinitionAttribute(index, editSize, decimals, min, max, columnSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, unitType, leftOffsetSize, isCombo);
		}
	}
}
