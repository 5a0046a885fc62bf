// Framework: the search box of a grid: keeps the rows whose shown cells contain the text; the last rows given (totals) always stay.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Presentation.Infra.Filtro
{
    public class Buscador<T>
    {
        private readonly DataGridView grid;
        private readonly int linhasFixas;
        private List<T> todos = new List<T>();
        private HashSet<T> mostradas = new HashSet<T>();

        public Buscador(DataGridView grid, int linhasFixas)
        {
            this.grid = grid;
            this.linhasFixas = linhasFixas;
        }

        private IList<T> Lista => grid.DataSource as IList<T>;

        /// <summary>Takes the grid's current rows as the rows searched from now on.</summary>
        public void Reinicia() => mostradas = new HashSet<T>(todos = Lista?.ToList() ?? new List<T>());

        public void BuscaEAtualiza(string texto)
        {
            var lista = Lista;
            if (lista == null) return;
            // Rows the screen added to or removed from the grid's list since the last search (Incluir, Excluir) count from now on.
            var atuais = new HashSet<T>(lista);
            todos.RemoveAll(item => mostradas.Contains(item) && !atuais.Contains(item));
            var conhecidas = new HashSet<T>(todos);
            todos.InsertRange(todos.Count - Math.Min(linhasFixas, todos.Count), lista.Where(item => !conhecidas.Contains(item)).ToList());
            int fixas = Math.Min(linhasFixas, todos.Count);
            var corpo = todos.Take(todos.Count - fixas);
            if (!string.IsNullOrWhiteSpace(texto))
            {
                var colunas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !string.IsNullOrEmpty(c.DataPropertyName))
                    .Select(c => (c.DataPropertyName, c.DefaultCellStyle.Format)).ToList();
                corpo = corpo.Where(item => colunas.Any(c => texto.Trim().Length > 0 && Formata(item, c.DataPropertyName, c.Format).IndexOf(texto.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0));
            }
            var novas = corpo.Concat(todos.Skip(todos.Count - fixas)).ToList();
            mostradas = new HashSet<T>(novas);
            if (lista is global::Infra.Type.ExtendedBindingList<T> extendida)
            {
                extendida.Replace(novas);
                (lista as ListaOrdenavel<T>)?.ReaplicaOrdem();
                return;
            }
            lista.Clear();
            novas.ForEach(lista.Add);
        }

        private static string Formata(T item, string propriedade, string formato)
        {
            var valor = typeof(T).GetProperty(propriedade)?.GetValue(item);
            return valor is IFormattable f ? f.ToString(string.IsNullOrEmpty(formato) ? null : formato, null) : valor?.ToString() ?? "";
        }
    }
}
