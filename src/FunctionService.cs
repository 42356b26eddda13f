/*
 * Builds a SelectDefinitionAttribute from sixteen settings in constructor order, led by the select
 * name and ending with the empty-item text, the edit flag and the tooltip; Part's material field
 * uses the same attribute.
 */
using TeltaZo;
namespace Tools{
	sealed class FunctionService{
		internal static SelectDefinitionAttribute DeleteAction(string selectName, int index, int editSize, int columnSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel, int leftOffsetSize, string emptyString, bool editEnable, string tooltip){
			return new SelectDefinitionAttribute(selectName, index, editSize, columnSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, leftOffsetSize, emptyString, editEnable, tooltip);
		}
	}
}
