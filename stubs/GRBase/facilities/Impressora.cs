// Stand-in for the printer: a printed file is copied into the folder App.config's PastaDaImpressora names (beside the program).
using System;
using System.Configuration;
using System.IO;

namespace GRBase.facilities
{
    public static class Impressora
    {
        public static string Pasta =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["PastaDaImpressora"] ?? "impressora");

        public static string Imprime(string caminho)
        {
            Directory.CreateDirectory(Pasta);
            string destino = Path.Combine(Pasta, Path.GetFileName(caminho));
            File.Copy(caminho, destino, true);
            Console.WriteLine($"Impresso: {destino}");
            return destino;
        }
    }
}
