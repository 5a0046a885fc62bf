// Framework: writes a built document to the temp folder under a readable name and returns its path.
using System;
using System.IO;

namespace Facilities.classes
{
    public static class FileWriter
    {
        public static string Write(MemoryStream documento, string extensao = ".pdf")
        {
            string caminho = Path.Combine(Path.GetTempPath(), $"FensaFen_{DateTime.Now:yyyyMMdd_HHmmss_fff}{extensao}");
            File.WriteAllBytes(caminho, documento.ToArray());
            return caminho;
        }
    }
}
