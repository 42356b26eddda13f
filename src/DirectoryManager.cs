using System;
using System.Reflection;
namespace Tools{
	sealed class DirectoryManager{
		/// <summary>
		/// The type of the field or property a.
		/// </summary>
		internal static Type DeleteAction(MemberInfo a){
			FieldInfo b = a as FieldInfo;
			return b != null ? b.FieldType : ((PropertyInfo)a).PropertyType;
		}
	}
}
