/*
 * Builds a StringDefinitionAttribute from fourteen settings in constructor order. Unlike the other
 * builders, it starts with the maximum length and ends with the line count and memo flag.
 */
using TeltaZo;
namespace Tools{
	sealed class ContextType{
		internal static StringDefinitionAttribute DeleteAction(int maxLength, int index, int editSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel, int columnSize, int lines, bool isMemo){
			return new StringDefinitionAttribute(maxLength, index, editSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, columnSize, lines, isMemo);
		}
	}
}
