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
	/// The extra fields of a register: those the company created for the process (CampoExtra.xml)
	/// appear on a "Campos Extras" tab among the screen's tabs, and their values are kept, per
	/// record, in ValorCampoExtra.xml. With no fields for the process there is no tab.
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

		/// <summary>The process whose fields are shown; changing it rebuilds the tab.</summary>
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

		/// <summary>Shows the record's values; a new record (id zero) has none.</summary>
		public void LeDadosExtra(uint id)
		{
			foreach (TextBox texto in campos.Values) texto.Text = string.Empty;
			if (id == 0 || campos.Count == 0) return;
			foreach (ValorCampoExtra valor in Valores.Busca(v => v.Processo == Processo && v.IdRegistro == id))
				if (campos.ContainsKey(valor.Nome)) campos[valor.Nome].Text = valor.Valor;
		}

		/// <summary>The values on the screen; null when there are no extra fields.</summary>
		public VinculoIEx RecuperaDadosExtra()
		{
			if (campos.Count == 0) return null;
			return new VinculoIEx
			{
				Processo = Processo,
				Valores = campos.Select(c => new ValorCampoExtra { Processo = Processo, Nome = c.Key, Valor = c.Value.Text }).ToList()
			};
		}

		/// <summary>Replaces the record's saved values with those read from the screen.</summary>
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
