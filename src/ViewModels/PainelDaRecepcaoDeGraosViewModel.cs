/*
 * Bindable data of the grain reception panel: texts for the chosen items, places and period, plus
 * a panel DTO that starts empty.
 */
using DataTransfer.DTO;
using GRBase.viewModel;

namespace FensaFen.ViewModels
{
    public class PainelDaRecepcaoDeGraosViewModel : VmBase
    {
        public string NomesDosItensDeEstoque { get; set; }
        public string NomesDosLocaisDeArmazenagem { get; set; }
        public string Periodo { get; set; }
        public PainelDaRecepcaoDeGraosDTO Painel { get; set; } = new PainelDaRecepcaoDeGraosDTO();
    }
}
