using System.ComponentModel;

namespace WK.Windows.Forms
{
	public class RegistroEditor : Component
	{
	}
}
