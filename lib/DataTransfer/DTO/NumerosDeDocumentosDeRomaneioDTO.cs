// Framework: the document numbers of one cargo slip, checked by the server for duplicates.

namespace DataTransfer.DTO
{
    public class NumerosDeDocumentosDeRomaneioDTO
    {
        public int IdRomaneio { get; set; }
        public int IdEmpresa { get; set; }
        public int? NumeroRomaneioOrigem { get; set; }
        public int? NumeroRomaneioDestino { get; set; }
        public string NumeroNotaFiscalOrigem { get; set; }
        public string NumeroNotaFiscalDestino { get; set; }
    }
}
