// Framework: direction of a stock movement; the label is the operation's name.
using System.ComponentModel;

namespace Facilities.Enums
{
    public enum TipoDeMovimentacaoEnum
    {
        [Description("Recepção")] Entrada,
        [Description("Expedição")] Saida
    }
}
