namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The Tag of a group box's header buttons, read by its CustomButtonClick handler: add a row,
    /// edit the focused row, delete it, print the group's grid.
    /// </summary>
    public enum GroupControlButtonTagEnum
    {
        Add = 0,
        Edit = 1,
        Del = 2,
        Chap = 3
    }
}
