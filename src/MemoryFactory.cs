/*
 * Creates a new EditDefault with its parameterless constructor.
 */
using TeltaZo;
namespace Tools{
	sealed class MemoryFactory{
		internal static EditDefault DeleteAction(){
			return new EditDefault();
		}
	}
}
