/*
 * Declares a service contract with one parameterless Executar entry point.
 */
namespace FPService.Interfaces
{
    public interface IServico
    {
        void Executar();
    }
}
