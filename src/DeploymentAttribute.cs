/*
 * Subscribes a handler to an EditDefault's OnDefaultValue event.
 */
using TeltaZo;
namespace Tools{
	sealed class DeploymentAttribute{
		internal static void DeleteAction(EditDefault a, EditDefault.DefaultValueHandler b){
			a.OnDefaultValue += b;
		}
	}
}
