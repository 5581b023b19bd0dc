/*
 * Ribbon click handlers of the home form, most of which open one report, list or settings form,
 * plus a lock switch and a routine that releases the scales held in _solriVel. Forms open in one
 * of two ways: as MDI children shown modelessly with Show, which returns at once and leaves the
 * form open, or as modal dialogs with ShowDialog, which blocks the handler until the user closes
 * them. A few handlers first check a permission flag on CurrentUser_Data, with SuperVisor
 * overriding it, and do nothing at all when both are false. Most handlers wrap construction and
 * showing in a try/catch that shows the exception text in a message box owned by this form, so a
 * form that fails while loading does not escape the ribbon event. The two website handlers ask a
 * yes/no question first and then start an external process, dropping any error.
 */
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm
    {
        /// <summary>
        /// Opens the detailed ledger preview as an MDI child, but only for users who hold the
        /// ColMoienTafzili right or are supervisors; for example ColMoienTafzili false and
        /// SuperVisor true still opens it.
        /// </summary>
        private void ColMoienTafzili_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both flags must be false to leave, and the early return shows no message, so a user
            // without the right sees the click do nothing.
            if (!CurrentUser_Data.ColMoienTafzili && !CurrentUser_Data.SuperVisor)
                return;
            // The try covers the form's constructor as well as Show, so data loading that throws
            // while the report is being built is also caught here.
            try
            {
                // ActiveForm is the form that is active when the item is clicked, and the report
                // becomes its MDI child; Show returns at once, so the handler ends while the
                // report stays open.
                new Welvevik.WinUI.Forms.PreviewReport.ColMoienTafzili_PreviewReport { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                // Only the exception's Message is shown, owned by this form; the stack trace and
                // inner exceptions are not displayed.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Unlike the handler above, no permission flag is checked before the journal preview
        /// opens.
        /// </summary>
        private void Rooznameh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                new Welvevik.WinUI.Forms.PreviewReport.Rooznameh_PreviewReport { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void KholaseVazeiyat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // ShowDialog blocks until the dialog closes, and the using block then disposes it,
                // since a form closed after ShowDialog is hidden rather than disposed by WinForms.
                using (var dlg = new Welvevik.WinUI.Forms.PreviewReport.KholaseVaziyateDaftari_PreviewReport())
                    dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void MizaneKoleSood_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Shown modally; the handler waits here until the user closes the profit summary
                // dialog.
                var dlg = new Welvevik.WinUI.Forms.PreviewReport.MizaneKoleSood_PreviewReport();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void AzmayeshiTaraz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the trial balance preview as a modeless MDI child of the currently active
                // form.
                new Welvevik.WinUI.Forms.PreviewReport.TarazAzmayeshi_PreviewReport { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void TarazNameh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same MDI pattern as the trial balance handler, for the balance sheet preview.
                new Welvevik.WinUI.Forms.PreviewReport.TarazNameh_PreviewReport { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void MizaneKoleSoodProductGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Modal variant of the profit summary, broken down by product group, opened the
                // same way as MizaneKoleSood_ItemClick.
                var dlg = new Welvevik.WinUI.Forms.PreviewReport.MizaneKoleSoodProductGroup_PreviewReport();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void ShowProductKardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the product kardex preview modelessly, so several kardex windows can be
                // open side by side.
                new Welvevik.WinUI.Forms.PreviewReport.ProductKardex_PreviewReport { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void AmariReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // AmariReportForm is resolved in this form's own namespace rather than the
                // PreviewReport one.
                new AmariReportForm { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void FKXYZInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The three constructor arguments are passed as literal values;
                // ABPInvoice_ItemClick opens the related PreInvoiceList with 'P' in the same
                // position.
                new Welvevik.WinUI.List.InvoiceList(false, 'F', ' ') { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void MororeHesabha_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // This is the only List form opened here with true as its bool argument; the
                // others that take a bool receive false.
                new MorooreHesabhaKolList(true) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void UsersForosh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The permission check wraps the whole body instead of returning early, with the same
            // effect: without UsersForosh or SuperVisor nothing opens and nothing is shown.
            if (CurrentUser_Data.UsersForosh || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    // The sales pre-report form is modal, so the handler waits here until it
                    // closes.
                    var dlg = new Forms.ForooshPreReportForm();
                    dlg.ShowDialog();
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        private void RFIDKardexReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // RFIDKardexList, like the two visitor lists below, is found through the using
                // directive for the List namespace.
                new RFIDKardexList() { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void NoSefareshCustomerByVisitor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the list of customers without orders, grouped by visitor, as an MDI child.
                new NoSefareshCustomerByVisitorList() { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void NovisitCustomerByVisitor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Companion to the handler above, listing customers with no visit, opened the same
                // way.
                new NovisitCustomerByVisitorList() { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void VasetehBedehkaranReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the debtor report by intermediary as a modeless MDI child.
                new Welvevik.WinUI.Forms.PreviewReport.VasetehBedehkaran_PreviewReport { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void UserForoshByProductGrouped_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Modal report of user sales grouped by product group.
                var dlg = new Welvevik.WinUI.Forms.PreviewReport.UserForoshGroupedByProductGroup_PreviewReport();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void VasetehGroupForosh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Requires VasetehGroupForosh or SuperVisor; otherwise the click has no effect and no
            // message is shown.
            if (CurrentUser_Data.VasetehGroupForosh || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    new Welvevik.WinUI.Forms.PreviewReport.VasetehGroupForosh_PreviewReport { MdiParent = ActiveForm }.Show();
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        private void KholaseFY_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Modal summary of sales and returns; the handler ends only after the dialog
                // closes.
                var dlg = new Welvevik.WinUI.Forms.PreviewReport.KholaseForoshVaBarghast_PreviewReport();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void InvoicePrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The invoice print settings dialog is modal, so any settings it saves are in
                // place by the time the handler returns.
                var dlg = new Welvevik.WinUI.Forms.Invoice_PrintSettingForm();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_WelvevikWebSite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks a yes/no question before leaving the application; Button1 makes Yes the
            // default, so pressing Enter confirms, and any answer other than Yes skips the whole
            // block.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nآیا به اینترنت متصل هستید ؟", " "
                                    , System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // The target address is passed to the process as its command-line argument.
                string webAdress = "http://www.vendor-site.example";
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    // UseShellExecute lets the shell locate the executable named in FileName
                    // without a full path.
                    process.StartInfo.UseShellExecute = true;
                    process.StartInfo.FileName = "iexplore.exe";
                    process.StartInfo.Arguments = webAdress;
                    // Any failure to start the process, such as the executable not being found,
                    // falls into the empty catch, so the user sees no message.
                    process.Start();
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same flow as the website handler above, with a shorter prompt and a different target
        /// address.
        /// </summary>
        private void barButtonItem_WelvevikSMSWebSite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا به اینترنت متصل هستید ؟", " "
                            , System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                string webAdress = "http://sms-panel.example";
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.UseShellExecute = true;
                    process.StartInfo.FileName = "iexplore.exe";
                    process.StartInfo.Arguments = webAdress;
                    process.Start();
                }
                catch (System.Exception)
                {
                }
            }
        }

        private void barButtonItem_Shenasnameh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the identification form as an MDI child of the active form.
                new Welvevik.WinUI.Forms.ShenasnamehForm() { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void ShowProductKardexGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Group-level counterpart of ShowProductKardex_ItemClick, opened as an MDI child.
                new Welvevik.WinUI.Forms.PreviewReport.ProductKardexGroup_PreviewReport { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void MandehRialiAnbarByAve_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Modal report of warehouse balances in currency, valued by average.
                var dlg = new Welvevik.WinUI.Forms.PreviewReport.MandehRialiAnbarByAve_PreviewReport();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void MojodiAnbarha_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // StatusAnbarForm is opened modelessly, so stock levels can stay on screen while
                // other forms are used.
                new Welvevik.WinUI.Forms.StatusAnbarForm() { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void MoienProducts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the product ledger preview as an MDI child.
                new Welvevik.WinUI.Forms.PreviewReport.ProductsMoien_PreviewReport { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void GardeshKoliKala_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Modal report of overall product turnover.
                var dlg = new Welvevik.WinUI.Forms.PreviewReport.GardeshKoliKala_PreviewReport();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void ProductSumTedadi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Modal report of product quantity totals.
                var dlg = new Welvevik.WinUI.Forms.PreviewReport.ProductSumTedadi_PreviewReport();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void AmaniOutKardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The constructor receives the literal 0; AmaniInKardex_ItemClick passes the same
                // value to its preview.
                var dlg = new Welvevik.WinUI.Forms.PreviewReport.AmaniOutKardex_PreviewReport(0);
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void AmaniInKardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Disposed by the using block after the modal dialog closes, unlike the outgoing
                // version above.
                using (var dlg = new Welvevik.WinUI.Forms.PreviewReport.AmaniInKardex_PreviewReport(0))
                    dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void MahanehChartReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Seasonal chart preview, shown modally and disposed when it closes.
                using (var dlg = new Welvevik.WinUI.Forms.PreviewReport.ChartOfFasli_PreviewReport())
                    dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void DailyChartReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Daily chart preview, shown modally.
                var dlg = new Welvevik.WinUI.Forms.PreviewReport.ChartOfDaily_PreviewReport();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void HourlyChartReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Hourly chart preview, shown modally and disposed by the using block.
                using (var dlg = new Welvevik.WinUI.Forms.PreviewReport.ChartOfHourly_PreviewReport())
                    dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void ProductOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Requires ProductOrder or SuperVisor; without either the click does nothing.
            if (CurrentUser_Data.ProductOrder || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    // The list is built with literal arguments 'F', an empty string and 0.
                    new Welvevik.WinUI.List.ProductOrderList('F', "", 0) { MdiParent = ActiveForm }.Show();
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        private void ABPInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Pre-invoice list, opened with 'P' where the invoice list handler passes 'F'.
                new Welvevik.WinUI.List.PreInvoiceList(false, 'P', ' ') { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Locks the application: when the switch is on it dims the form and shows a modal lock
        /// screen, and when that closes it resets the switch and restores full opacity.
        /// </summary>
        private void barToggleSwitchItem_LockWelvevik_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only turning the switch on shows the lock screen; the else branch runs when it is
            // off and just re-enables the form.
            if (barToggleSwitchItem_LockWelvevik.Checked)
            {
                // Dimming to 0.8 opacity marks the home form as locked while the lock screen is
                // up.
                Opacity = 0.8;
                var dlg = new myLockForm();
                // ShowDialog blocks here until the lock screen closes, so the lines below run only
                // after unlocking or choosing to exit.
                dlg.ShowDialog();

                // The switch is turned back off so that the next click can lock again.
                barToggleSwitchItem_LockWelvevik.Checked = false;
                Opacity = 1;

                // The exit choice is copied to a local before Dispose, so the decision below does
                // not read from a released form.
                bool exit = dlg._Exit;
                dlg.Dispose();
                if (exit)
                {
                    // Open documents are closed through the document manager before the
                    // application is told to exit.
                    documentManager1.View.Controller.CloseAll();
                    System.Windows.Forms.Application.Exit();

                    // Close is queued with BeginInvoke to run after this handler returns, rather
                    // than closing the form from inside its own ribbon event.
                    this.BeginInvoke((System.Windows.Forms.MethodInvoker)this.Close);
                }
            }
            else
                Enabled = true;
        }

        private void ForiInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Requires ForiInvoice or SuperVisor; the early return shows nothing.
            if (!CurrentUser_Data.ForiInvoice && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                // The S list of quick invoices; RestForiInvoice_ItemClick opens the matching D
                // list.
                new Welvevik.WinUI.List.SpeedInvoiceSList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void ForiArshiveS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Archive of the S quick invoices, with no permission check, unlike the current
                // list.
                new Welvevik.WinUI.List.OldSpeedInvoiceSList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void RestInvoiceComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Requires RestInvoiceComment or SuperVisor; otherwise the click has no effect.
            if (CurrentUser_Data.RestInvoiceComment || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    new Welvevik.WinUI.List.RestInvoiceCommentList(false) { MdiParent = ActiveForm }.Show();
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        private void Aghsat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the instalments list as an MDI child of the active form.
                new Welvevik.WinUI.List.GhestList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void Meeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                new Welvevik.WinUI.List.MeetingList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void KartonParvandeh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // This is the only handler here that uses this rather than ActiveForm, so the file
                // list always becomes a child of the home form whichever form is active.
                new Welvevik.WinUI.List.KartonParvandehList(false) { MdiParent = this }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void EdariReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                new Welvevik.WinUI.List.EdariReportList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void UserDailyNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the user's daily notes list as an MDI child.
                new Welvevik.WinUI.List.UserDailyNoteList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void Tolid1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the production invoice list as an MDI child.
                new Welvevik.WinUI.List.Invoice_TolidList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void Ghabz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                new Welvevik.WinUI.List.GhabzList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void RestForiInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Requires RestForiInvoice or SuperVisor before the D list of quick invoices opens.
            if (!CurrentUser_Data.RestForiInvoice && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                new Welvevik.WinUI.List.SpeedInvoiceDList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void ForiArshiveD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Archive of the D quick invoices; unlike the current D list, it has no permission
                // check.
                new Welvevik.WinUI.List.OldSpeedInvoiceDList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void RestoranInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                new Welvevik.WinUI.List.RestInvoiceList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void MandehAmaniOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Modal report of outgoing deposit balances; MandehAmaniIn_ItemClick opens the
                // incoming counterpart.
                var dlg = new Welvevik.WinUI.Forms.PreviewReport.MandehAmaniOut_PreviewReport();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void MandehAmaniIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var dlg = new Welvevik.WinUI.Forms.PreviewReport.MandehAmaniIn_PreviewReport();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void AddCheckOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // FindFirstDorehCheckOutDTO runs before the form is built, so an error while
                // loading the opening cheques is caught and shown like a form error.
                new Welvevik.WinUI.List.EditFirstDorehCheckOutList(m_CheckDA.FindFirstDorehCheckOutDTO()) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void AddCheckIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same pattern for incoming cheques: the data is loaded first and handed to the
                // edit list.
                new Welvevik.WinUI.List.EditFirstDorehCheckInList(m_CheckDA.FindFirstDorehCheckInDTO()) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void EditSandoghAndBank_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the list of opening bank and cash-box balances as an MDI child.
                new Welvevik.WinUI.List.BankSandoghAvvaleDorehList(false) { MdiParent = ActiveForm }.Show();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void RestoranPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The restaurant settings form is modal, so the handler waits here until it
                // closes.
                var frm = new Forms.Rest_SettingForm();
                frm.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Releases every scale held in _solriVel, then the container itself, and clears the
        /// field so a second call does nothing.
        /// </summary>
        void Disconnect()
        {
            try
            {
                // A null _solriVel means there are no scales to release, or they were already
                // released.
                if (_solriVel != null)
                {
                    // Every slot is visited and null slots are skipped, so a partly filled array
                    // is handled.
                    for (int i = 0; i < _solriVel.solriVels.Length; i++)
                    {
                        if (_solriVel.solriVels[i] != null)
                        {
                            // The per-slot try keeps one failing scale from stopping the release
                            // of the slots after it.
                            try
                            {
                                _solriVel.solriVels[i].Dispose();
                                _solriVel.solriVels[i].CloseConnection();
                            }
                            catch (System.Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا در آزاد سازی ترازوهای محک");
                            }
                        }
                    }
                    try
                    {
                        // The finally clears the field even when the container's Dispose throws,
                        // so the exception reaches the outer catch with _solriVel already null.
                        _solriVel.Dispose();
                    }
                    finally
                    {
                        _solriVel = null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception from any scale is shown inside the loop, which then goes on to the
                // next slot. A failure releasing the container is shown here under a title about
                // releasing the scales.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا در آزاد سازی ترازوهای محک");
            }
        }
    }
}
