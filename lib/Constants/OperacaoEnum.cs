// Framework: operations checked by number with Login.PodeAcessar.
namespace Constants
{
    public enum OperacaoEnum
    {
        DeterminacoesDeUmidadeImportar = 901,
        DeterminacoesDeUmidadeAlterar = 902,
        DeterminacoesDeUmidadeExcluir = 903
    }
}
