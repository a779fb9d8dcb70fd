/*
 * Opens a company in the payroll module with the default user password and returns the result, or
 * returns null when the open call throws.
 */
using System;
using WK.Radar;

namespace FPService.Factories
{
    public static class EmpresaFactory
    {
        public static AbreEmpresaResult Criar(string nomeEmpresa)
        {
            try
            {
                var abreEmpresa = RadarInterop.AbreEmpresa(Modulo.FolhaPagamento, nomeEmpresa, "", string.Concat(RadarUsuario.SENHA_PADRAO), false);
                return abreEmpresa;
            }
            catch (Exception)
            {
                // Every exception is swallowed here, so callers must check for null before using
                // the result.
                return null;
            }
        }
    }
}
