namespace TeltaZo {
	/// <summary>
	/// An angle member: AutoPropertiesControl shows and writes it as a number through value.
	/// </summary>
	public class Angle {
		public double value;
	}

	/// <summary>
	/// A target implementing this is told after AutoPropertiesControl has written a field to it.
	/// </summary>
	public interface IFieldChanged {
		void OnFieldChanged();
	}
}
