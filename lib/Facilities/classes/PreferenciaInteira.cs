// Framework: an integer preference as read without a default: no value where none is saved, 0 where an int is wanted.
namespace Facilities.classes
{
    public struct PreferenciaInteira
    {
        private readonly int? valor;

        public PreferenciaInteira(int? valor) { this.valor = valor; }

        public static implicit operator int?(PreferenciaInteira preferencia) => preferencia.valor;

        public static implicit operator int(PreferenciaInteira preferencia) => preferencia.valor ?? 0;
    }
}
