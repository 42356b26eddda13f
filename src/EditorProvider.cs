/*
 * Stores a line count on a string definition after it has been built.
 */
using TeltaZo;
namespace Tools{
	sealed class EditorProvider{
		internal static void DeleteAction(StringDefinitionAttribute definition, int lines){
			definition.lines = lines;
		}
	}
}
