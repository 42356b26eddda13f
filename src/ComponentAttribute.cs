using System.ComponentModel;
namespace Tools{
	sealed class ComponentAttribute{
		/// <summary>
		/// The design-mode check: true while a designer hosts the control.
		/// </summary>
		internal static bool DeleteAction(){
			return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
		}
	}
}
