using System;
using WK.Radar.Objetos;

namespace WK.Radar.Biz.Ocorrencias
{
	/// <summary>
	/// Uma ocorrência de um processo com um empregado: a mensagem (Message) e o empregado
	/// ("código - nome" em Funcionario e DetalheMessage), como a lista de ocorrências os mostra. A
	/// empresa (o nome) não entra na lista.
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
