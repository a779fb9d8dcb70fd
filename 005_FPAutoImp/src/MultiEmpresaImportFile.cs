/*
 * Reads a multi-company import file into memory and writes a temporary file holding only the lines
 * for one source company. A line's first field is taken as its company. In the delimited path, a
 * line whose separator count matches the format's expected field count is kept only for a matching
 * or empty company, minus that first field; other lines are kept unchanged. Without chosen items,
 * the code falls back to a ';' layout that starts with a quoted company code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using WK;

namespace FPAutoImp
{
    /// <summary>
    /// Class to Generate a new Import File With only the data from the empresa
    /// </summary>
    class MultiEmpresaImportFile
    {
        /// <summary>
        /// lines
        /// </summary>
        string[] lines;

        /// <summary>
        /// Constructor
        /// </summary>
        public MultiEmpresaImportFile(string file)
        {
            // Lines are read once here; every later call filters the same in-memory copy.
            lines = File.ReadAllLines(file,Encoding.Default);
        }

        /// <summary>
        /// Get File With only the empresaOrigem content
        /// </summary>
        public string GeraArquivoEmpresaIndividual(string empresaOrigem, WK.Importacao.FormatoImportacao formatoImportacao)
        {
            // Size-based formats are rejected because the company is located by its separator.
            if (formatoImportacao.CamposSeparadorPorTamanho) 
                throw new Exception("Não é possível importar múltiplas empresas através de formatos delimitados por tamanho."); 
            List<string> newLines = new List<string>();
            foreach (string line in this.lines)
            {
                int nSeparador = 0;
                bool adicionarLinha = false;
                bool adicionarNivelSuperior = false;

                // Non-null chosen items select the configured-separator path; null selects the
                // fixed ';' layout below.
                if (formatoImportacao.GetItensEscolhidos() != null) // using Caracter
                {
                    nSeparador = line.IndexOf(formatoImportacao.CaractereSeparador);

                    // Lines without a separator are dropped, never copied.
                    if (nSeparador < 0)
                        continue;

                    // Split is safe to index at 1 because a separator was found. The second field,
                    // with its grouping character stripped, is the key passed to
                    // GetQuantidadeDeCamposPorLinha.
                    string secondSegment = StringHelper.RemoveChar(line.Split(formatoImportacao.CaractereSeparador)[1],formatoImportacao.CaractereAgrupador);
                    bool nivelEmpresa = true;
                    if (formatoImportacao.ConsiderarGruposEmUmaLinha)
                        adicionarLinha = LinhaPertenceEmpresa(line, formatoImportacao, empresaOrigem);
                    else
                        if (formatoImportacao.GetQuantidadeDeCamposPorLinha("") == StringHelper.GetQtdOcorrencias(formatoImportacao.CaractereAgrupadorComSeparador, line)
                            || formatoImportacao.GetQuantidadeDeCamposPorLinha(secondSegment) == StringHelper.GetQtdOcorrencias(formatoImportacao.CaractereAgrupadorComSeparador, line))
                            adicionarLinha = LinhaPertenceEmpresa(line, formatoImportacao, empresaOrigem);
                        else
                            nivelEmpresa = false;
    
                    // Lines without the company field are kept unchanged; company lines of other
                    // companies are dropped, and matching lines lose their company prefix.
                    adicionarNivelSuperior = adicionarLinha;
                    if (!nivelEmpresa) 
                        adicionarLinha = true;
                }
                // Old Case
                else                    
                {                      
                    // This changes the caller's format object, so later reads of
                    // CaractereSeparador, including GetEmpresaLinha, see ';'.
                    formatoImportacao.CaractereSeparador = ';'; //Only the old way
                    nSeparador = line.IndexOf(';');

                    // At least two characters must come before ';', such as a quote and a code.
                    if (nSeparador < 2)
                        continue;

                    // For "\"12\";X", the next quote is at 3, so nTermIndex is 2. The line matches
                    // origin "12" only if the lengths agree and those two characters compare
                    // equal.
                    int nTermIndex = line.IndexOf('"', 1) - 1;
                    if (nTermIndex == empresaOrigem.Length &&
                        string.Compare(line, 1, empresaOrigem, 0, nTermIndex) == 0)
                    {
                        adicionarNivelSuperior = LinhaPertenceEmpresa(line, formatoImportacao, empresaOrigem);
                        adicionarLinha = adicionarNivelSuperior;
                    }
                }

                if (adicionarLinha)
                {
                    string l = line;                    
                    // The first field and its separator are removed: in "\"12\";X", nSeparador is
                    // 4, leaving "X".
                    if (adicionarNivelSuperior)
                        l = l.Substring(nSeparador + 1);

                    newLines.Add(l);
                }
            }

            // Null signals that the company has no lines in the file.
            if (newLines.Count == 0)
                return null;

            // The name is fixed, so each call overwrites the previous output.
            string newFile = Path.Combine(Path.GetTempPath(), "FPAutoImp.txt");
            File.WriteAllLines(newFile,newLines.ToArray(),Encoding.Default);

            return newFile;
        }
        
        private string GetEmpresaLinha(string line, char caractereAgrupador, char caractereSeparador) 
        {
            // Lines reach this only after their separator is found, so IndexOf is not -1 here.
            string empresa = line.Substring(0, line.IndexOf(caractereSeparador, 0));
            // '\0' means the format has no grouping character, so nothing is trimmed.
            if (!caractereAgrupador.Equals('\0')) 
                empresa = empresa.Trim(caractereAgrupador);
            return empresa;
        }

        private bool LinhaPertenceEmpresa(string line, WK.Importacao.FormatoImportacao formatoImportacao, string empresaOrigem) 
        {
            string empresa = GetEmpresaLinha(line, formatoImportacao.CaractereAgrupador, formatoImportacao.CaractereSeparador);
            // An empty company field matches every origin company.
            return string.IsNullOrEmpty(empresa) || empresaOrigem == empresa; 
        }

    }
}
