/*
 * Extends IView with one editor for a TabelaDeCustosDeRecepcaoDTO, taking an isModoConsulta flag.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace FensaFen.Interfaces;

public interface ITabelasDeCustosDeRecepcaoView : IView
{
    bool EditaTabela(TabelaDeCustosDeRecepcaoDTO tabela, bool isModoConsulta);
}
