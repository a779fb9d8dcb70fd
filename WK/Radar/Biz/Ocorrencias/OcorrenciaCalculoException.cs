using System;
using WK.Radar.Objetos;

namespace WK.Radar.Biz.Ocorrencias
{
	/// <summary>
	/// Uma ocorrência de um processo com um empregado: a mensagem (Message) e o empregado
	/// ("código - nome" em Funcionario e DetalheMessage), como a lista de ocorrências os mostra.
	/// </summary>
	public class OcorrenciaCalculoException : Exception
	{
		public OcorrenciaCalculoException(object empresa, Funcionario funcionario, string mensagem)
			: this(empresa, funcionario, mensagem, null) { }

		public OcorrenciaCalculoException(object empresa, Funcionario funcionario, string mensagem, Exception erro)
			: base(mensagem, erro)
		{
			Empresa = empresa;
			Funcionario = funcionario == null ? "" : funcionario.Codigo + " - " + funcionario.Nome;
		}

		public object Empresa { get; private set; }

		public string Funcionario { get; private set; }

		public string DetalheMessage
		{
			get { return Funcionario; }
		}
	}
}
