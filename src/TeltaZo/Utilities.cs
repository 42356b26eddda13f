using System;
using System.Collections.Generic;
using System.Reflection;

namespace TeltaZo {
	public static class Defs {
		/// <summary>
		/// The null marker: an unset number range (double) or decimal count (int) holds this value.
		/// Both types carry it exactly, so a comparison with it tells "unset".
		/// </summary>
		public const int Null = int.MinValue;
	}

	public static class ReflectUti {
		/// <summary>
		/// The enum value whose name equals name; any other name gives defaultValue.
		/// </summary>
		public static T EnumFromName<T>(string name, T defaultValue) where T : Enum {
			return Enum.IsDefined(typeof(T), name) ? (T)Enum.Parse(typeof(T), name) : defaultValue;
		}
		/// <summary>
		/// The member's attribute of type T, or null when it has none.
		/// </summary>
		public static T Attribute<T>(MemberInfo member) where T : Attribute {
			return System.Attribute.GetCustomAttribute(member, typeof(T)) as T;
		}
	}

	public static class DaltaraUti {
		/// <summary>
		/// The top of the stack, or null when it is empty.
		/// </summary>
		public static T PeekSecure<T>(Stack<T> stack) where T : class {
			return stack.Count > 0 ? stack.Peek() : null;
		}
	}

	/// <summary>
	/// A dictionary that also keeps its values in the order they were added.
	/// </summary>
	public class DictionaryList<K, V> {
		private readonly Dictionary<K, V> dictionary = new Dictionary<K, V>();
		private readonly List<V> values = new List<V>();
		public V this[K key] {
			get {
				return dictionary[key];
			}
		}
		public IEnumerable<V> Values {
			get {
				return values;
			}
		}
		public bool ContainsKey(K key) {
			return dictionary.ContainsKey(key);
		}
		public void Add(K key, V value) {
			dictionary.Add(key, value);
			values.Add(value);
		}
	}
}
