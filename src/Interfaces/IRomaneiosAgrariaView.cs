/*
 * Extends IView with three calls: picking one LavouraProxy from a list, editing a unit value, and
 * editing a RomaneioDeEntradaDTO.
 */
using DataTransfer.DTO;
using DataTransfer.Proxy;
using GRBase.generico;
using System.Collections.Generic;

namespace FensaFen.Interfaces
{
    public interface IRomaneiosAgrariaView : IView
    {
        LavouraProxy SelecionaLavoura(List<LavouraProxy> lavouras);
        /// <summary>
        /// The nullable return lets the view give back no value instead of a decimal.
        /// </summary>
        decimal? EditaValorUnitario(decimal valorUnitario);
        bool EditaRomaneio(RomaneioDeEntradaDTO romaneio, LavourasDoAnoSafraECulturaDTO lavouras, bool isModoConsulta, bool isSalvamentoVisivel, bool isSalvamentoEmMemoriaVisivel);
    }
}
