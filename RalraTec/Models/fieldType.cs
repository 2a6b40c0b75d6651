/*
 * Enumerates the kinds of user-interface element a field can represent.
 */
namespace RalraTec.Models
{
    public enum fieldType
    {
        LABEL,
        TEXTBOX,
        BUTTON,
        COMBOBOX,
        LISTBOX,
        MENUITEM,
        TABPAGE,
        GRID,
        IMAGE
    }
}
