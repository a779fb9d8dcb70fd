using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Os campos extras de um cadastro: os que a empresa criou para o processo (CampoExtra.xml)
	/// aparecem numa aba "Campos Extras" das abas da tela, e os seus valores ficam, por registro,
	/// em ValorCampoExtra.xml. Sem campos para o processo, não há aba.
	/// </summary>
	public class CamposMngrIEx : IDisposable
	{
		readonly TabControl abas;
		readonly TabPage pagina = new TabPage("Campos Extras") { Name = "camposExtrasTabPage" };
		readonly Dictionary<string, TextBox> campos = new Dictionary<string, TextBox>();
		ProcessoIEx? processo;

		public CamposMngrIEx(TabControl abas)
		{
			this.abas = abas;
		}

		/// <summary>O processo dos campos mostrados; trocá-lo refaz a aba.</summary>
		public ProcessoIEx Processo
		{
			get { return processo ?? ProcessoIEx.Grupos; }
			set
			{
				if (processo == value) return;
				processo = value;
				campos.Clear();
				pagina.Controls.Clear();
				if (abas.TabPages.Contains(pagina)) abas.TabPages.Remove(pagina);
				if (!RadarInstance.TemEmpresaAberta) return;
				int y = 12;
				foreach (CampoExtra campo in new Repositorio<CampoExtra>(RadarInstance.EmpresaAtual).Busca(c => c.Processo == value))
				{
					TextBox texto = new TextBox { Name = "campoExtra" + campo.Id, Location = new Point(160, y), Width = 240 };
					pagina.Controls.Add(new Label { Text = campo.Nome + ":", Location = new Point(8, y + 3), AutoSize = true });
					pagina.Controls.Add(texto);
					campos[campo.Nome] = texto;
					y += 26;
				}
				if (campos.Count > 0) abas.TabPages.Add(pagina);
			}
		}

		Repositorio<ValorCampoExtra> Valores
		{
			get { return new Repositorio<ValorCampoExtra>(RadarInstance.EmpresaAtual); }
		}

		/// <summary>Mostra os valores do registro (o registro novo, de id zero, não tem).</summary>
		public void LeDadosExtra(uint id)
		{
			foreach (TextBox texto in campos.Values) texto.Text = string.Empty;
			if (id == 0 || campos.Count == 0) return;
			foreach (ValorCampoExtra valor in Valores.Busca(v => v.Processo == Processo && v.IdRegistro == id))
				if (campos.ContainsKey(valor.Nome)) campos[valor.Nome].Text = valor.Valor;
		}

		/// <summary>Os valores da tela; null sem campos extras.</summary>
		public VinculoIEx RecuperaDadosExtra()
		{
			if (campos.Count == 0) return null;
			return new VinculoIEx
			{
				Processo = Processo,
				Valores = campos.Select(c => new ValorCampoExtra { Processo = Processo, Nome = c.Key, Valor = c.Value.Text }).ToList()
			};
		}

		/// <summary>Troca os valores gravados do registro pelos lidos da tela.</summary>
		public void GravaDadosExtra(VinculoIEx vinculo, uint id)
		{
			Repositorio<ValorCampoExtra> valores = Valores;
			valores.Exclui(v => v.Processo == vinculo.Processo && v.IdRegistro == id);
			foreach (ValorCampoExtra valor in vinculo.Valores)
			{
				valor.Id = 0;
				valor.IdRegistro = id;
				valores.Grava(valor);
			}
		}

		public void Dispose()
		{
			pagina.Dispose();
		}
	}
}
