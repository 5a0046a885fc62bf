// Framework: the moisture meter's model and serial port settings, all kept as text.
using Domain.exception;

namespace DataTransfer.DTO
{
    public class DeterminadorDeUmidadeDTO
    {
        public string Modelo { get; set; }
        public string Porta { get; set; }
        public string TaxaDeTransmissao { get; set; }
        public string Paridade { get; set; }
        public string BitsDeDados { get; set; }
        public string BitsDeParada { get; set; }
        public string ControleDeFluxo { get; set; }

        public void Valida()
        {
            if (string.IsNullOrWhiteSpace(Modelo)) throw new ValidacaoException("Informe o modelo do determinador de umidade!");
            if (string.IsNullOrWhiteSpace(Porta)) throw new ValidacaoException("Informe a porta serial do determinador de umidade!");
            if (string.IsNullOrWhiteSpace(TaxaDeTransmissao)) throw new ValidacaoException("Informe a taxa de transmissão!");
            if (string.IsNullOrWhiteSpace(Paridade)) throw new ValidacaoException("Informe a paridade!");
            if (string.IsNullOrWhiteSpace(BitsDeDados)) throw new ValidacaoException("Informe os bits de dados!");
            if (string.IsNullOrWhiteSpace(BitsDeParada)) throw new ValidacaoException("Informe os bits de parada!");
            if (string.IsNullOrWhiteSpace(ControleDeFluxo)) throw new ValidacaoException("Informe o controle de fluxo!");
        }
    }
}
