using System;
using WK.Radar.Objetos;

namespace WK.Radar.Biz.Ocorrencias
{
	/// <summary>
	/// An occurrence of a process with an employee: the message (Message) and the employee
	/// ("code - name" in Funcionario and DetalheMessage), as the occurrence list shows them. The
	/// company (the name) is not shown in the list.
	/// </summary>
	public class OcorrenciaCalculoException : Exception
	{
		public OcorrenciaCalculoException(string empresa, Funcionario funcionario, string mensagem)
			: this(empresa, funcionario, mensagem, null) { }

		public OcorrenciaCalculoException(string empresa, Funcionario funcionario, string mensagem, Exception erro)
			: base(mensagem, erro)
		{
			Funcionario = funcionario == null ? "" : funcionario.Codigo + " - " + funcionario.Nome;
		}

		public string Funcionario { get; private set; }

		public string DetalheMessage
		{
			get { return Funcionario; }
		}
	}
}
