namespace DBToolsPlus.WinUI.Forms
{
    /// <summary>The wait form SplashScreenManager shows over the main form during a long repair.</summary>
    public class myWaitForm : DevExpress.XtraWaitForm.WaitForm
    {
        public myWaitForm()
        {
            this.Name = "myWaitForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SetCaption("لطفا منتظر بمانید");
            this.SetDescription("در حال پردازش ...");
        }
    }
}
