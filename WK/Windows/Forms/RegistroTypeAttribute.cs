using System;

namespace WK.Windows.Forms
{
	/// <summary>
	/// O tipo de registro que o editor cria na inclusão.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class RegistroTypeAttribute : Attribute
	{
		public RegistroTypeAttribute(Type tipo)
		{
			Tipo = tipo;
		}

		public Type Tipo { get; private set; }
	}
}
