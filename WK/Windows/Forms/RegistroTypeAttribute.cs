using System;

namespace WK.Windows.Forms
{
	/// <summary>The record type the editor creates on inclusion.</summary>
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
