/*
 * Builds a RadioDefinitionAttribute from eleven layout and state settings, forwarding each in the
 * order the constructor takes them, with column size last.
 */
using TeltaZo;
namespace Tools{
	sealed class ClientContext{
		internal static RadioDefinitionAttribute DeleteAction(int index, int editSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel, int columnSize){
			return new RadioDefinitionAttribute(index, editSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, columnSize);
		}
	}
}
