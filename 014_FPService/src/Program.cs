/*
 * Chooses the job from the first command-line argument after lowercasing it. Any argument
 * containing "-rrs" runs the expiry notices, and a valid e-mail address gets a test message.
 * Anything else, or no argument at all, does nothing.
 */
using System;

using FPService.Servicos;
using WK;

namespace FPService
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                if (args[0].ToLower().Contains("-rrs"))
                {
                    var avisosVencimentosService = new AvisosVencimentosService();
                    avisosVencimentosService.DispararAvisos();
                } 
                else if (StringHelper.ValidaEmail(args[0].ToLower())) EmailTeste.Envia(args[0].ToLower());
            }
        }
    }
}
