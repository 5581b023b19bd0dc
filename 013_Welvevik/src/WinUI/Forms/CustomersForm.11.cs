namespace Welvevik.WinUI.Forms
{
    using Welvevik.WinUI.Layouts;
    using Welvevik.Data.Models;
    using Welvevik.Data.Repositories;
    using Welvevik.Data.Repositories.Abstract;

    public partial class CustomersForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// An explicit static constructor, even empty, stops the type being marked beforefieldinit.
        /// </summary>
        static CustomersForm()
        {
        }
    }
}
