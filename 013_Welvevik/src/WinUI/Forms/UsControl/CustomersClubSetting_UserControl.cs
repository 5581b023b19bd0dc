/*
 * User control whose constructor only builds the designer-defined discount settings layout.
 */
namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class CustomersClubSetting_UserControl : myBaseUserControl
    {
        public CustomersClubSetting_UserControl()
        {
            InitializeComponent();
        }
    }
}
