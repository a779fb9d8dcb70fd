using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// What an expiry notification tracks. The plural names are aliases of the same values.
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
