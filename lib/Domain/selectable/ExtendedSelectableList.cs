// Framework: a bindable list of options the user marks, selected by id or by caption.
using System.Collections.Generic;
using System.Linq;
using Infra.Type;

namespace Domain.selectable
{
    /// <summary>
    /// Selection helpers over the bound items. The Apply methods overwrite the flag on every item,
    /// not just on matches.
    /// </summary>
    public class ExtendedSelectableList : ExtendedBindingList<SelectableItem>
    {
        /// <summary>
        /// The ids are copied once, so a lazy sequence is read a single time. A null argument
        /// unselects everything. Items without an Id always end up unselected.
        /// </summary>
        public void ApplySelectedIds(IEnumerable<int> ids)
        {
            var lista = ids?.ToList() ?? new List<int>();
            foreach (var item in this) item.Selected = item.Id.HasValue && lista.Contains(item.Id.Value);
        }

        public void ApplySelectedCaptions(IEnumerable<string> captions)
        {
            var lista = captions?.ToList() ?? new List<string>();
            foreach (var item in this) item.Selected = lista.Contains(item.Caption);
        }

        /// <summary>
        /// Selected items with no Id are skipped, so this can return fewer entries than
        /// SelectedCaptions.
        /// </summary>
        public List<int> SelectedIds() => this.Where(i => i.Selected && i.Id.HasValue).Select(i => i.Id.Value).ToList();

        public List<string> SelectedCaptions() => this.Where(i => i.Selected).Select(i => i.Caption).ToList();

        /// <summary>
        /// If any item is unmarked, all get marked; otherwise all get unmarked. With 2 of 3 marked,
        /// all 3 become marked. An empty list does nothing.
        /// </summary>
        public void ComuteSelection()
        {
            bool marcar = this.Any(i => !i.Selected);
            foreach (var item in this) item.Selected = marcar;
        }
    }
}
