namespace TeltaZo {
	/// <summary>
	/// An angle member: AutoPropertiesControl shows and writes it as a number through value.
	/// </summary>
	public class Angle {
		public double value;
		/// <summary>
		/// Angles of the same value are equal, so a multi-selection shows their common value.
		/// </summary>
		public override bool Equals(object obj) {
			Angle other = obj as Angle;
			return other != null && other.value == value;
		}
		public override int GetHashCode() {
			return value.GetHashCode();
		}
	}

	/// <summary>
	/// A target implementing this is told after AutoPropertiesControl has written a field to it.
	/// </summary>
	public interface IFieldChanged {
		void OnFieldChanged();
	}
}
