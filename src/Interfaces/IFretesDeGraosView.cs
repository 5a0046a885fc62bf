/*
 * Extends IView with a Romaneio editor that also receives a decimal tolerance and an
 * isModoConsulta flag, plus an authorization editor.
 */
using DataTransfer.DTO;
using Domain.entity;
using GRBase.generico;

namespace FensaFen.Interfaces
{
    public interface IFretesDeGraosView : IView
    {
        bool EditaRomaneio(Romaneio romaneio, decimal tolerancia, bool isModoConsulta);
        bool EditaAutorizacaoDePagamento(AutorizacaoDePagamentoDeServicosDTO autorizacao);
    }
}
