// Framework: a business rule refused the operation; its message is shown as it is.
using System;

namespace Domain.exception
{
    public class ValidacaoException : Exception
    {
        public ValidacaoException(string mensagem) : base(mensagem) { }
    }
}
