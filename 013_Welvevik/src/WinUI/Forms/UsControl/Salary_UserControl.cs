namespace Welvevik.WinUI.Forms.UsControl
{
    /// <summary>
    /// the salary page of the software settings (SoftWareSettingForm shows it for the "Salary" node); the form only
    /// makes it and places it in its right panel.
    /// </summary>
    public class Salary_UserControl : myBaseUserControl
    {
        public Salary_UserControl()
        {
            this.Name = "Salary_UserControl";
        }
    }
}
