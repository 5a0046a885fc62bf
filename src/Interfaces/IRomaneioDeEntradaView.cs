/*
 * Extends IView with a stock-lot picker for a given item and a lot editor taking an isModoConsulta
 * flag.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace FensaFen.Interfaces;

public interface IRomaneioDeEntradaView : IView
{
    LoteDeEstoqueDTO SelecionaLoteDeEstoque(ItemDeEstoqueDTO itemDeEstoque);

    bool EditaLoteDeEstoque(LoteDeEstoqueDTO lote, bool isModoConsulta);
}
