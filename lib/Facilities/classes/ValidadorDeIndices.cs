// Framework: checks the grid rows a list action got: within the list (the totals row left out) and, where asked, exactly one.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Facilities.classes
{
    public static class ValidadorDeIndices
    {
        public static void Valida(IEnumerable<int> indices, int indiceMaximo, bool apenasUm = false)
        {
            var lista = indices.ToList();
            if (apenasUm && lista.Count == 0) throw new Exception("Nenhum item selecionado!");
            if (apenasUm && lista.Count > 1) throw new Exception("Selecione apenas um item!");
            if (lista.Any(i => i < 0 || i > indiceMaximo)) throw new ArgumentOutOfRangeException("Seleção inválida: a linha de totais não é um item!", (Exception)null);
        }
    }
}
