using System.ComponentModel;

namespace WK
{
	/// <summary>Whether the code runs in the program (Nao: outside the Visual Studio designer).</summary>
	public static class DesignModeHelper
	{
		public static bool Nao
		{
			get { return LicenseManager.UsageMode != LicenseUsageMode.Designtime; }
		}
	}
}
