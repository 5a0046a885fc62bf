// Framework: sends a written document to the printer.
namespace GRBase.facilities
{
    public static class ImpressorDeArquivo
    {
        public static void Imprime(string caminho) => Impressora.Imprime(caminho);
    }
}
