/*
 * Builds a NumberDefinitionAttribute from seventeen settings in constructor order. The unit target
 * arrives as an int and is cast to ShowUnitTarget, and the cast does no range check on that int.
 */
using TeltaZo;
namespace Tools{
	sealed class BuilderSet{
		internal static NumberDefinitionAttribute DeleteAction(int index, int editSize, int decimals, double min, double max, int columnSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel, object unitType, int unitTarget, bool hasButton){
			return new NumberDefinitionAttribute(index, editSize, decimals, min, max, columnSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, unitType, (ShowUnitTarget)unitTarget, hasButton);
		}
	}
}
