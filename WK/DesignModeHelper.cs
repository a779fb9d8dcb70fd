using System.ComponentModel;

namespace WK
{
	/// <summary>Se o código roda no programa (Nao: fora do designer do Visual Studio).</summary>
	public static class DesignModeHelper
	{
		public static bool Nao
		{
			get { return LicenseManager.UsageMode != LicenseUsageMode.Designtime; }
		}
	}
}
