namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The music album (the menu's caption), which the main window's menu opens as a child window with no arguments. No file of the
    /// program tells what it holds, so it is the empty window under its title.
    /// </summary>
    public class myPlayerForm : MySimpleBasedSizableNoButtonForm
    {
        public myPlayerForm()
        {
            Name = "myPlayerForm";
            Text = "آلبوم موزیک";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        }
    }
}
