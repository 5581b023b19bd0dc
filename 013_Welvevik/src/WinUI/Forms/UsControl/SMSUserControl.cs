namespace Welvevik.WinUI.Forms.UsControl
{
    /// <summary>
    /// the SMS panel page of the software settings (SoftWareSettingForm shows it for the "SmsPanel" node); the form only
    /// makes it and places it in its right panel.
    /// </summary>
    public class SMSUserControl : myBaseUserControl
    {
        public SMSUserControl()
        {
            this.Name = "SMSUserControl";
        }
    }
}
