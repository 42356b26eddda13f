/*
 * Builds a color definition attribute by forwarding all thirteen layout and state arguments to its
 * constructor in the same order, so callers must keep that order exactly, because swapping
 * adjacent ints or bools would still compile.
 */
using TeltaZo;
using NXLicense;
namespace Tools{
	sealed class AssistantContext{
		internal static readonly AssistantContext urlCollection;
		internal static ColorDefinitionAttribute DeleteAction(int index, int editSize, int columnSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel, int leftOffsetSize, bool hasButton){
			return new ColorDefinitionAttribute(index, editSize, columnSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, leftOffsetSize, hasButton);
		}
	}
}
