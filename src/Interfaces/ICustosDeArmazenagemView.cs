/*
 * Extends IView so a caller can load a CustosDeArmazenagemTree and edit two DTOs, each edit
 * returning a bool.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace FensaFen.Interfaces;

public interface ICustosDeArmazenagemView : IView
{
    void CarregaArvore(CustosDeArmazenagemTree arvore);

    bool EditaParametros(ParametrosCustosDeArmazenagemDTO parametros);

    bool EditaTransferenciaDeRetencao(TransferenciaDeRetencaoDTO transferencia);
}
