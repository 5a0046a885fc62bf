/*
 * Extends IView with one call that edits a list of RomaneioAgrariaDTO objects and returns a bool.
 */
using DataTransfer.DTO;
using GRBase.generico;
using System.Collections.Generic;

namespace FensaFen.Interfaces
{
    public interface IRomaneiosView : IView
    {
        bool EditaRomaneiosAgraria(List<RomaneioAgrariaDTO> romaneios);
    }
}
