/*
 * Settings object that carries a background colour, a text colour and a list of editor elements,
 * and satisfies the general-settings interface.
 */
using FenreFen.EllevelTV.Interfaces;
using System.Collections.Generic;

namespace FenreFen.EllevelTV.Models
{
    public class EllevelTV_GeneralSettings : IEllevelTV_GeneralSettings
    {
        public string backgroundColor { get; set; }
        public string textColor { get; set; }
        public List<EllevelTV_EditorElement> editorElements { get; set; }
    }
}
