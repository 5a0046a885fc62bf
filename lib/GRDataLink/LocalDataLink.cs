// Framework: settings kept on this computer only (not on the server), in files of the user's local application folder.
using System;
using System.IO;
using DataTransfer.DTO;
using Newtonsoft.Json;

namespace GRDataLink
{
    public class LocalDataLink
    {
        public static string Pasta { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FensaFen");

        private static string arquivoDoDeterminador => Path.Combine(Pasta, "DeterminadorDeUmidade.json");

        public DeterminadorDeUmidadeDTO ConsultaDeterminadorDeUmidade() =>
            File.Exists(arquivoDoDeterminador) ? JsonConvert.DeserializeObject<DeterminadorDeUmidadeDTO>(File.ReadAllText(arquivoDoDeterminador)) : null;

        public void SalvaDeterminadorDeUmidade(DeterminadorDeUmidadeDTO determinador)
        {
            Directory.CreateDirectory(Pasta);
            File.WriteAllText(arquivoDoDeterminador, JsonConvert.SerializeObject(determinador, Formatting.Indented));
        }
    }
}
