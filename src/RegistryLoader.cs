using System.Reflection;
namespace Tools{
	sealed class RegistryLoader{
		/// <summary>
		/// The value of a field or property member on target.
		/// </summary>
		internal static object DeleteAction(MemberInfo urlCollection, object target){
			FieldInfo field = urlCollection as FieldInfo;
			return field != null ? field.GetValue(target) : ((PropertyInfo)urlCollection).GetValue(target, null);
		}
	}
}
