namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The dashboard, which the main window's menu opens as a child window with no arguments. No file of the
    /// program tells what it holds, so it is the empty window under its title.
    /// </summary>
    public class myDashboardForm : MySimpleBasedSizableNoButtonForm
    {
        public myDashboardForm()
        {
            Name = "myDashboardForm";
            Text = "داشبورد";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        }
    }
}
