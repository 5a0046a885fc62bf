// Framework: a weighing as the lists show it, with the scale's prefix and the culture's name joined.
namespace DataTransfer.Proxy
{
    public class PesagemProxy
    {
        /// <summary>
        /// Operacao is compared with these texts exactly, accents and case included.
        /// </summary>
        public const string Recepcao = "Recepção";
        public const string Expedicao = "Expedição";
        public const string RecepcaoExpedicao = "Recepção/Expedição";

        public int Id { get; set; }
        public string PrefixoDaBalanca { get; set; }
        public int NumeroDoTicket { get; set; }
        public string Operacao { get; set; }
        public int? IdFazenda { get; set; }
        public int? IdCultura { get; set; }
        public string NomeDaCultura { get; set; }
        public string PrimeiraPlaca { get; set; }
        public int? PesoLiquido { get; set; }

        public bool IsRecepcao => Operacao == Recepcao;
        public bool IsExpedicao => Operacao == Expedicao;
        /// <summary>
        /// The combined value is separate, so IsRecepcao and IsExpedicao are both false for it.
        /// </summary>
        public bool IsRecepcaoExpedicao => Operacao == RecepcaoExpedicao;

        /// <summary>
        /// The weight uses the current culture's group separator, so under pt-BR "B1/123 - ABC1234
        /// - Soja - 32.000 kg". A null PesoLiquido prints as nothing before " kg".
        /// </summary>
        public string Descricao => $"{PrefixoDaBalanca}/{NumeroDoTicket} - {PrimeiraPlaca} - {NomeDaCultura} - {PesoLiquido:#,##0} kg";
    }
}
