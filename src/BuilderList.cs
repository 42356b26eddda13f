/*
 * Builds a ListDefinitionAttribute by passing seventeen settings straight through in constructor
 * order, from index and edit size through unit type, left offset and whether items can be added.
 */
using TeltaZo;
namespace Tools{
	sealed class BuilderList{
		internal static ListDefinitionAttribute DeleteAction(int index, int editSize, int decimals, double min, double max, int columnSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel, object unitType, int leftOffsetSize, bool canAdd){
			return new ListDefinitionAttribute(index, editSize, decimals, min, max, columnSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, unitType, leftOffsetSize, canAdd);
		}
	}
}
