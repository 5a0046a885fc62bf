/*
 * Extends IView with an editor for a ClassificacaoDeProdutoDTO and a selector that returns the
 * chosen types as strings.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.selectable;
using GRBase.generico;

namespace FensaFen.Interfaces;

public interface IClassificacoesDeProdutosView : IView
{
    bool EditaClassificacao(ClassificacaoDeProdutoDTO classificacao, bool isModoConsulta);

    /// <summary>
    /// The selecaoObrigatoria flag is passed so the view knows whether a selection is required.
    /// </summary>
    List<string> SelecionaTipos(string titulo, ExtendedSelectableList opcoes, bool selecaoObrigatoria);
}
