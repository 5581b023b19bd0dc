namespace Welvevik.WinUI.Forms.UsControl
{
    /// <summary>
    /// the digital menu page of the software settings (SoftWareSettingForm shows it for the "DigitalMenu" node); the form only
    /// makes it and places it in its right panel.
    /// </summary>
    public class DigitalMenu_UserControl : myBaseUserControl
    {
        public DigitalMenu_UserControl()
        {
            this.Name = "DigitalMenu_UserControl";
        }
    }
}
