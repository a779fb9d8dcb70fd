/*
 * Record editor for LancamentoPlanoSaude records that turns the base editor's save and delete
 * events into calls on a lazily created LancamentoPlanoSaudeBiz. It also keeps that Biz and the
 * TerceiroBiz on whichever company the shared Radar instance opens. Handlers are attached in the
 * constructor, outside design mode, and detached in Dispose. On save, each edited record is
 * written and paired back with its initial version. Exclui asks for confirmation before calling
 * the base delete, and the delete handler removes entries by year and employee id.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos.DIRF;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPLancPS
{

  [RegistroType(typeof(LancamentoPlanoSaude))]
  internal sealed class LctoPSRegistroEditor : RadarRegistroEditor
  {
    private LancamentoPlanoSaudeBiz _lancamentoPlanoSaudeBiz;
    internal LancamentoPlanoSaudeBiz LancamentoPlanoSaudeBiz
    {
      // Created on first use with the company open at that moment; OnInicializouEmpresa updates it
      // later.
      get { return _lancamentoPlanoSaudeBiz ?? (_lancamentoPlanoSaudeBiz = new LancamentoPlanoSaudeBiz(RadarInstance.EmpresaAtual)); }
    }

    private TerceiroBiz terceiroBiz;
    internal TerceiroBiz TerceiroBiz
    {
      get { return terceiroBiz ?? (terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual)); }
    }

    private ArrayList list = new ArrayList();

    public LctoPSRegistroEditor()
    {
      if (!DesignMode)
      {
        RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
        this.GravaRegistros += OnGravaRegistros;
        this.ExcluiRegistros += OnExcluiRegistros;
      }
     
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
        this.GravaRegistros -= OnGravaRegistros;
        this.ExcluiRegistros -= OnExcluiRegistros;
      }
      base.Dispose(disposing);
    }

    private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
    {
      // Only Biz objects already built are updated; one not yet built picks up the current company
      // when first accessed.
      if (_lancamentoPlanoSaudeBiz != null)
      {
        _lancamentoPlanoSaudeBiz.Empresa = e.Empresa;
      }
      if (terceiroBiz != null)
      {
        terceiroBiz.Empresa = e.Empresa;
      }
    }

    private void OnGravaRegistros(object sender, RegistroEventArgs e)
    {
      RegistroCollection re = new RegistroCollection();

      Object[] editados = e.Registros.GetEditados();
      Object[] iniciais = e.Registros.GetIniciais();

      for (int i = 0; i < editados.Length; i++)
      {
        LancamentoPlanoSaude lancamento = (LancamentoPlanoSaude)editados[i];

        // Grava takes the record by ref, so lancamento may be replaced by the stored version, and
        // that version goes into the new pair.
        LancamentoPlanoSaudeBiz.Grava(ref lancamento);

        // Pairs item i of editados with item i of iniciais, so both arrays must have the same
        // length and order.
        re.Add(new Registro(iniciais[i], lancamento));
      }

      // Replacing the collection's contents hands the saved records back through the same event
      // args.
      e.Registros.Clear();
      e.Registros.AddRange(re);

    }

    private void OnExcluiRegistros(object sender, RegistroEventArgs e)
    {
      // Only the first record is read; its year and employee id select what is deleted.
      LancamentoPlanoSaude lancamento = (LancamentoPlanoSaude)e.Registros[0].Editado;

      LancamentoPlanoSaudeBiz.Exclui(lancamento.Ano, lancamento.IdFuncionario);
    }

    public override bool Exclui()
    {
      if (MessageBox.Show(string.Format("Tem certeza que deseja excluir os lançamentos efetuados para o {0}?", Funcionario.DescricaoTela), "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
      {
        return base.Exclui();
      }
      // Reached when the user answers No, so nothing is deleted.
      return false;
    }

  }
}
