/*
 * Extends IView with two editors; only the determination editor takes an isModoConsulta flag and
 * returns a bool.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace FensaFen.Interfaces;

public interface IDeterminacoesDeUmidadeView : IView
{
    bool EditaDeterminacao(DeterminacaoDeUmidadeDTO determinacao, bool modoConsulta);

    void EditaDeterminador(DeterminadorDeUmidadeDTO determinador);
}
