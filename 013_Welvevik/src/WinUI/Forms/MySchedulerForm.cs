namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The scheduler, which the main window's menu opens as a child window with no arguments. No file of the
    /// program tells what it holds, so it is the empty window under its title.
    /// </summary>
    public class MySchedulerForm : MySimpleBasedSizableNoButtonForm
    {
        public MySchedulerForm()
        {
            Name = "MySchedulerForm";
            Text = "زمان بندی";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        }
    }
}
