// Framework: the names of the moisture meter settings' properties, for change notices.
namespace DataTransfer.DTO
{
    /// <summary>
    /// Each constant's value is its own name through nameof, so renaming a constant also changes
    /// the text that change notices carry, and any listener comparing property names must match it.
    /// </summary>
    public static class PropriedadesDoDeterminador
    {
        public const string Modelo = nameof(Modelo);
        public const string Porta = nameof(Porta);
        public const string TaxaDeTransmissao = nameof(TaxaDeTransmissao);
        public const string BitsDeDados = nameof(BitsDeDados);
        public const string Paridade = nameof(Paridade);
        public const string BitsDeParada = nameof(BitsDeParada);
        public const string ControleDeFluxo = nameof(ControleDeFluxo);
        public const string Determinador = nameof(Determinador);
    }
}
