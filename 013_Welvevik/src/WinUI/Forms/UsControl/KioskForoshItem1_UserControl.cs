namespace Welvevik.WinUI.Forms.UsControl
{
    /// <summary>
    /// One product tile of the kiosk sale screen: the product's picture, its name with the sale
    /// price, and its description. The kiosk form fills, sizes and wires each part.
    /// </summary>
    public partial class KioskForoshItem1_UserControl : myBaseUserControl
    {
        public KioskForoshItem1_UserControl()
        {
            InitializeComponent();
        }
    }
}
