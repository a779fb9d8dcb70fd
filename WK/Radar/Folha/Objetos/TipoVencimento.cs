using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// O que uma comunicação de vencimentos acompanha. Os nomes no plural são apelidos dos mesmos
	/// valores.
	/// </summary>
	[Flags]
	public enum TipoVencimento
	{
		Atestados = 1,
		CNH = 2,
		CarteiraEstrangeira = 4,
		Contrato = 8,
		ExameMedico = 16,
		Ferias = 32,
		CNHs = CNH,
		Contratos = Contrato,
		ExamesMedicos = ExameMedico
	}
}
