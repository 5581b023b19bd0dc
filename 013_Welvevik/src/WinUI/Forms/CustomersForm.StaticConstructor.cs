/*
 * Gives the partial customers form an empty static constructor.
 */
namespace Welvevik.WinUI.Forms
{

    public partial class CustomersForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Runs once, before the type is first used.
        /// </summary>
        static CustomersForm()
        {
        }
    }
}
