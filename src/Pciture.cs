/*
 * Builds a DummyDefinitionAttribute from fourteen layout settings (index, sizes, name and labels,
 * visibility, enabled, group, read-only and button flags) and passes them unchanged to its
 * constructor in the same order, so callers must keep that argument order.
 */
using TeltaZo;
namespace Tools{
	sealed class Pciture{
		internal static DummyDefinitionAttribute DeleteAction(int index, int editSize, int columnSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel, int leftOffsetSize, int separatorSize, bool hasButton){
			return new DummyDefinitionAttribute(index, editSize, columnSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, leftOffsetSize, separatorSize, hasButton);
		}
	}
}
