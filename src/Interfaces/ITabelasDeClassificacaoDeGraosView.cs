/*
 * Extends IView with one call that edits a TabelaDeClassificacaoDeGraosDTO, taking an
 * isModoConsulta flag.
 */
using DataTransfer.DTO;
using GRBase.generico;
using System.Windows;

namespace FensaFen.Interfaces
{
    public interface ITabelasDeClassificacaoDeGraosView : IView
    {
        bool EditaTabela(TabelaDeClassificacaoDeGraosDTO tabela, bool isModoConsulta);
    }
}
