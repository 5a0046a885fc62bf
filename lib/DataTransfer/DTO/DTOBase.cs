// Framework: base of the DTOs that tell their bindings when a property changes.
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace DataTransfer.DTO
{
    public class DTOBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raises PropertyChanged for the property the lambda reads, e.g. DoPropertyChanged(c => c.Leitura).</summary>
        protected void DoPropertyChanged(Func<dynamic, object> propriedade)
        {
            var leitor = new LeitorDeNome();
            propriedade(leitor);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(leitor.Nome));
        }

        private class LeitorDeNome : DynamicObject
        {
            public string Nome { get; private set; }

            public override bool TryGetMember(GetMemberBinder binder, out object result)
            {
                Nome = binder.Name;
                result = null;
                return true;
            }
        }
    }
}
