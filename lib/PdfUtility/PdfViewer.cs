// Framework: opens a written document with the system's viewer; where none is installed the log line says where the file is.
using System;
using System.Diagnostics;
using System.IO;

namespace PdfUtility
{
    public static class PdfViewer
    {
        public static void View(string caminho) => Visualizador.Abre(caminho);
    }

    public static class Visualizador
    {
        public static void Abre(string caminho)
        {
            bool unix = Environment.OSVersion.Platform == PlatformID.Unix;
            if (unix && !File.Exists("/usr/bin/xdg-open"))
            {
                Console.WriteLine($"Arquivo gravado em {caminho} (nenhum visualizador instalado).");
                return;
            }
            Console.WriteLine($"Arquivo gravado em {caminho}.");
            Process.Start(unix ? new ProcessStartInfo("/usr/bin/xdg-open", "\"" + caminho + "\"") { UseShellExecute = false } : new ProcessStartInfo(caminho) { UseShellExecute = true });
        }
    }
}
