using System;
using DevExpress.XtraSplashScreen;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The wait form (myWaitForm) a record form shows while its data reloads
    /// (InvoiceWForm.BeginUpdateData/EndUpdateData); the time is when the reload began or ended.
    /// </summary>
    public static class MyWaitDlg
    {
        public static void ShowWaitForm(DateTime time) => SplashScreenManager.ShowForm(typeof(myWaitForm));

        public static void CloseWaitForm(DateTime time) => SplashScreenManager.CloseForm(false);
    }
}
