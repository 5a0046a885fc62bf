/*
 * Extends IView with an editor for the nested Variavel type that also receives a
 * TabelaDeClassificacaoDeGraosDTO and an isModoConsulta flag.
 */
using DataTransfer.DTO;
using GRBase.generico;
using System.Windows;

namespace FensaFen.Interfaces
{
    public interface ITabelaDeClassificacaoDeGraosView : IView
    {
        bool EditaVariavel(TabelaDeClassificacaoDeGraosDTO.Variavel variavel, TabelaDeClassificacaoDeGraosDTO tabela, bool isModoConsulta);
    }
}
