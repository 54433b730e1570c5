/*
 * Four enum values naming two context-menu items and a dialog's form and close button.
 */
using System.Windows.Forms;

namespace CustomGrid
{
    public enum StringParameter
    {
        ShowHideContextMenuItem,
        AutoColSizeContextMenuItem,
        ShowHideDialogFormName,
        ShowHideDialogCloseBtnName,
    }
}
