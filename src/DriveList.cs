/*
 * Allocates an OpCode array of the given length; a negative length throws OverflowException.
 */
namespace Tools{
	sealed class DriveList{
		internal static System.Reflection.Emit.OpCode[] DeleteAction(int urlCollection){
			return new System.Reflection.Emit.OpCode[urlCollection];
		}
	}
}
