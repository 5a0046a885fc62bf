// Framework: checks the grid rows chosen for an action.
using System.Collections.Generic;
using System.Linq;
using Domain.exception;

namespace Facilities.classes
{
    public static class ValidadorDeIndices
    {
        /// <summary>At least one row must be chosen.</summary>
        public static void Valida(IEnumerable<int> indices)
        {
            if (indices == null || !indices.Any()) throw new ValidacaoException("Nenhum item selecionado!");
        }

        /// <summary>Every chosen row must be between 0 and the last index; with isSelecaoObrigatoria at least one must be chosen.</summary>
        public static void Valida(IEnumerable<int> indices, int ultimoIndice, bool isSelecaoObrigatoria = false)
        {
            if (isSelecaoObrigatoria) Valida(indices);
            if (indices != null && indices.Any(i => i < 0 || i > ultimoIndice)) throw new ValidacaoException("Item selecionado inválido!");
        }
    }
}
