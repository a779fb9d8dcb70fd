/*
 * Runs one of two paths after setting RadarInstance.Modulo to Modulo.Fiscal. With no arguments it
 * shows MainForm modally; with arguments ExecCommandLine parses flagged parameters, builds an
 * AbreEmpresaResult and writes a ResumoTributos report to a file.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Windows;
using System.IO;
using System.Text;

namespace FPAutoImp
{
    public class EntryPoint
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // Set before the branch, so both the form and the command-line path start with this
            // module.
            RadarInstance.Modulo = Modulo.Fiscal;
                        
            if(args.Length > 0)
            {
                // Any exception, including a short args array or an unparsable number, becomes
                // exit code -1.
                try
                {
                    return ExecCommandLine(args);
                }
                catch
                {
                    return -1;
                }
            }
            else
            {
                MainForm form = new MainForm();
                form.ShowDialog();
                return 0;
            }
        }
 
        private static int ExecCommandLine(string[] args)
        {
            // Expected order: -RT, output path, then -E code, -U user, -L option limit, -F branch,
            // -C period, with optional -V due date and -I flag. Each value follows its
            // two-character prefix; args[1] is not checked.
            if(args[0] == "-RT")
            {
                if(!args[2].StartsWith("-E") || !args[3].StartsWith("-U") ||
                    !args[4].StartsWith("-L") || !args[5].StartsWith("-F") || !args[6].StartsWith("-C")) 
                    return -1;

                string codigo = args[2].Substring(2);
                ushort usuario = ushort.Parse(args[3].Substring(2));
                int limiteOpcoes = int.Parse(args[4].Substring(2));
                ushort filial= ushort.Parse(args[5].Substring(2));
                MesAno periodo = MesAno.Parse(args[6].Substring(2));

                DateTime vencDate = DateTime.MinValue;
                bool considerarAteFinal = false;
                if(args.Length > 7 && args[7].StartsWith("-V"))
                    vencDate = Conversao.ParaData(args[7].Substring(2));
                if(args.Length > 8 && args[8].StartsWith("-I"))
                    considerarAteFinal =  Conversao.ParaUshort(args[8].Substring(2 )) == 1;

                // Only -I1 makes the end period periodo.Adiciona(1); otherwise start and end are
                // the same period.
                MesAno finalMesAno = considerarAteFinal ? periodo.Adiciona((ushort)1) : periodo;
                    
                AbreEmpresaResult res = new AbreEmpresaResult(codigo,usuario,limiteOpcoes,false);
                    
                // Branch 0 selects every branch in res.FiliaisAtivas; any other value limits the
                // report to that branch.
                ushort[] filiais = filial != 0 ? new ushort[]{filial} : res.FiliaisAtivas;
        
                // The file at args[1] is overwritten, and both the writer and ResumoTributos are
                // disposed once Gera returns.
                using(StreamWriter sw = new StreamWriter(args[1],false,Encoding.Default))
                using(ResumoTributos resumoTributos = new ResumoTributos(res))
                    resumoTributos.Gera(sw,filiais,periodo,finalMesAno,vencDate);

                return 0;
                    
            }
            return -1;
        }  

    }
}
