/*
 * Opens the main form's report, list and tool windows from side-menu (nav bar) links and ribbon
 * buttons, and runs several form-level actions. Most handlers build a new form on each click and
 * either show it modeless as an MDI child of Form.ActiveForm or show it modally with ShowDialog;
 * any exception is shown in an XtraMessageBox. Some handlers first check flags on the shared
 * CurrentUser_Data, where SuperVisor passes every check. The rest switch the logged-in user, open
 * the product site, save the chosen skin per user, delete saved ribbon layouts and restart, open
 * the customer map, highlight ribbon captions that match the top search box, and filter side-menu
 * links by the right-hand search box.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : RibbonForm
    {
        #region Set Each NavBarItem
        /// <summary>
        /// Opens the report as a modeless MDI child. Form.ActiveForm is read at click time, so the
        /// window joins whichever form is active at that moment. Most handlers below follow this
        /// same pattern.
        /// </summary>
        private void navBarItem_TarazNameh_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // If no form of the application is active, ActiveForm is null and the report opens
                // as an ordinary top-level window. If the active form is not an MDI container,
                // WinForms throws on the MdiParent assignment and the catch below shows that
                // message.
                var _Form = new TarazNameh_PreviewReport
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                // Passing this as owner keeps the message box above the home form. Exceptions from
                // the constructor, the MdiParent assignment or Show all end here and do not leave
                // the event handler.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The same CheckInAndKharjiForm class backs two links. This one passes true, and the
        /// CheckOut link below passes false, so the constructor argument is the only difference
        /// between them.
        /// </summary>
        private void navBarItem_CheckInAndKharji_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new CheckInAndKharjiForm(true)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Mirrors the handler above except that it passes false. If the form's constructor
        /// changes, both handlers need the same change.
        /// </summary>
        private void navBarItem_CheckOut_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new CheckInAndKharjiForm(false)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the kardex report for a single product as an MDI child. The grouped kardex has its
        /// own handler next.
        /// </summary>
        private void navBarItem_ShowProductKardex_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new ProductKardex_PreviewReport
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the grouped kardex report. It is built fresh on each click, so two clicks give two
        /// separate report windows.
        /// </summary>
        private void navBarItem_ShowProductKardexGroup_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new ProductKardexGroup_PreviewReport
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Unlike the MDI reports, this one uses ShowDialog with no MdiParent, so the home form is
        /// blocked until the report window closes.
        /// </summary>
        private void navBarItem_MandehRialiAnbarByAve_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new MandehRialiAnbarByAve_PreviewReport();
                // ShowDialog returns only when the dialog closes. An exception that escapes it is
                // caught below like any other.
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the warehouse stock screen, which is a plain form rather than a preview report, as
        /// an MDI child.
        /// </summary>
        private void navBarItem_MojodiAnbarha_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new StatusAnbarForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the product ledger report modeless, in the same way as the kardex reports above.
        /// </summary>
        private void navBarItem_MoienProducts_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new ProductsMoien_PreviewReport
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the overall goods turnover report modally, so the user must close it before
        /// returning to the menus.
        /// </summary>
        private void navBarItem_GardeshKoliKala_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new GardeshKoliKala_PreviewReport();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the quantity-sum report modally, following the same pattern as the handler above.
        /// </summary>
        private void navBarItem_ProductSumTedadi_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new ProductSumTedadi_PreviewReport();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The constructor receives 0 here, and the consignment-in kardex handler below passes the
        /// same value. The report runs as a modal dialog.
        /// </summary>
        private void navBarItem_AmaniOutKardex_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new AmaniOutKardex_PreviewReport(0);
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The only handler in this file that disposes its form.
        /// </summary>
        private void navBarItem_AmaniInKardex_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // The using block disposes the dialog as soon as ShowDialog returns, which
                // releases its window handle and controls before the handler ends.
                using (var _Form = new AmaniInKardex_PreviewReport(0))
                    _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the consignment-out balance report modally. It takes no constructor argument,
        /// unlike the kardex handlers above.
        /// </summary>
        private void navBarItem_MandehAmaniOut_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new MandehAmaniOut_PreviewReport();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the consignment-in balance report modally. It is the counterpart of the handler
        /// above.
        /// </summary>
        private void navBarItem_MandehAmaniIn_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new MandehAmaniIn_PreviewReport();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// RFIDKardexList comes from the List namespace rather than from the preview reports, but
        /// it opens in the same MDI way.
        /// </summary>
        private void navBarItem_RFIDKardexReport_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new RFIDKardexList
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Checks the user's permission before doing anything.
        /// </summary>
        private void navBarItem_UsersForosh_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The permission test sits outside the try. A user with neither UsersForosh nor
            // SuperVisor gets no form and no message, so the click simply does nothing.
            if (CurrentUser_Data.UsersForosh || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    // The sales pre-report form runs modally, so the permission test above is the
                    // only gate in front of it.
                    var _Form = new ForooshPreReportForm();
                    _Form.ShowDialog();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the sales and returns summary modally. It has no permission check.
        /// </summary>
        private void navBarItem_KholaseFY_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new KholaseForoshVaBarghast_PreviewReport();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Uses the same permission pattern with the VasetehGroupForosh flag, but this report opens
        /// modeless as an MDI child rather than as a dialog.
        /// </summary>
        private void navBarItem_VasetehGroupForosh_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // If the user has neither flag, the handler returns with no form and no message.
            if (CurrentUser_Data.VasetehGroupForosh || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    var _Form = new VasetehGroupForosh_PreviewReport
                    {
                        MdiParent = Form.ActiveForm,
                    };
                    _Form.Show();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the grouped-by-product user sales report as a modal dialog. Unlike the two sales
        /// handlers around it, there is no permission test.
        /// </summary>
        private void navBarItem_UserForoshByProductGrouped_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new UserForoshGroupedByProductGroup_PreviewReport();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the debtor report for intermediaries as an MDI child.
        /// </summary>
        private void navBarItem_VasetehBedehkaranReport_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new VasetehBedehkaran_PreviewReport
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the list of customers with no order, grouped by visitor, as an MDI child.
        /// </summary>
        private void navBarItem_NoSefareshCustomerByVisitor_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new NoSefareshCustomerByVisitorList
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the companion list of customers that were not visited. It uses the same MDI
        /// pattern.
        /// </summary>
        private void navBarItem_NovisitCustomerByVisitor_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new NovisitCustomerByVisitorList
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Loads the opening-period outgoing cheques first, then hands them to the edit list.
        /// </summary>
        private void navBarItem_AddCheckOut_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // The query runs before the form exists. If it throws, the catch shows its message
                // and no list window is created.
                List<CheckHeadDashboardDTO> _CheckHeadDashboardDTO = m_CheckDA.FindFirstDorehCheckOutDTO();
                // The loaded list is passed to the constructor instead of being fetched by the
                // form, so both calls happen inside the same try.
                var _Form = new EditFirstDorehCheckOutList(_CheckHeadDashboardDTO)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Counterpart of the handler above for incoming cheques, using FindFirstDorehCheckInDTO
        /// and EditFirstDorehCheckInList.
        /// </summary>
        private void navBarItem_AddCheckIn_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // This uses the same m_CheckDA instance as the outgoing-cheque handler, so both
                // read through one data-access object held by the form.
                List<CheckHeadDashboardDTO> _CheckHeadDashboardDTO = m_CheckDA.FindFirstDorehCheckInDTO();
                var _Form = new EditFirstDorehCheckInList(_CheckHeadDashboardDTO)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The bank and cash-box opening list receives false in its constructor.
        /// </summary>
        private void navBarItem_EditSandoghAndBank_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new BankSandoghAvvaleDorehList(false)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the opening-period goods editor as an MDI child.
        /// </summary>
        private void navBarItem_EditListiAvvalehDorehKala_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new EditListiAvvalehDorehKalaForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Before launching anything, asks the user with a yes/no box.
        /// </summary>
        private void navBarItem_WelvevikWebSite_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Only a Yes answer continues. Answering No, or closing the box, leaves the handler
            // with nothing launched.
            if (XtraMessageBox.Show(this, "آیا به اینترنت متصل هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                string _Address = "http://www.vendor-site.example";
                // If the program in FileName cannot be found or started, Start throws and the
                // empty catch ends the click with no message, unlike the other handlers in this
                // file.
                try
                {
                    Process _Process = new Process();
                    // With UseShellExecute true, the shell resolves the executable named in
                    // FileName and passes the address to it as the command-line argument.
                    _Process.StartInfo.UseShellExecute = true;
                    _Process.StartInfo.FileName = "iexplore.exe";
                    _Process.StartInfo.Arguments = _Address;
                    _Process.Start();
                }
                catch { }
            }
        }
        /// <summary>
        /// Same steps as the site handler above; only the address differs.
        /// </summary>
        private void navBarItem_WelvevikSMSWebSite_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (XtraMessageBox.Show(this, "آیا به اینترنت متصل هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                string _Address = "http://sms.vendor-site.example";
                try
                {
                    Process _Process = new Process();
                    _Process.StartInfo.UseShellExecute = true;
                    _Process.StartInfo.FileName = "iexplore.exe";
                    _Process.StartInfo.Arguments = _Address;
                    _Process.Start();
                }
                catch { }
            }
        }


        /// <summary>
        /// ActiveForm here is the same static Form.ActiveForm, inherited by this class, so the
        /// window attaches in the same way as in the other handlers.
        /// </summary>
        private void navBarItem_Shenasnameh_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new ShenasnamehForm
                {
                    MdiParent = ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// This link label and the hyperlink label handler further down repeat the nav-bar site
        /// item's steps with the same address. A change to the address or the launch steps has to
        /// be made in all three.
        /// </summary>
        private void linkLabel_WelvevikWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (XtraMessageBox.Show(this, "آیا به اینترنت متصل هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                string _Address = "http://www.vendor-site.example";
                try
                {
                    Process _Process = new Process();
                    _Process.StartInfo.UseShellExecute = true;
                    _Process.StartInfo.FileName = "iexplore.exe";
                    _Process.StartInfo.Arguments = _Address;
                    _Process.Start();
                }
                catch { }
            }
        }

        /// <summary>
        /// Ribbon entry for the tax and duty calculation list. The nav-bar link below applies the
        /// same guard.
        /// </summary>
        private void CalcMaliatBarAvarezAfzoodeh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns before the try when the user has neither flag. A supervisor passes whatever
            // the CalcMaliatBarAvarezAfzoodeh flag holds.
            if (!CurrentUser_Data.CalcMaliatBarAvarezAfzoodeh && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                var _Form = new CalcMaliatBarAvarezAfzoodehList(true)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// This side-menu link opens the same list as the ribbon button, with the same permission
        /// check.
        /// </summary>
        private void navBarItem_CalcMaliatBarAvarezAfzoodeh_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (!CurrentUser_Data.CalcMaliatBarAvarezAfzoodeh && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                // Each click constructs a new list, so clicking twice leaves two MDI children
                // open.
                var _Form = new CalcMaliatBarAvarezAfzoodehList(true)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Ribbon button for the cheque print report. The nav-bar link below opens the same report
        /// in the same way.
        /// </summary>
        private void PrintCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new PrintCheck_PreviewReport
                {
                    MdiParent = Form.ActiveForm
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Side-menu twin of PrintCheck_ItemClick. It has no permission check, so any user can open
        /// the report.
        /// </summary>
        private void navBarItem_PrintCheck_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new PrintCheck_PreviewReport
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Ribbon button for the print-order list, with true in the constructor. The nav-bar
        /// handler further down is identical.
        /// </summary>
        private void PrintingHouse_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new SefareshChapList(true)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the event log viewer only for users with the Sabtevaghaye flag or supervisors. The
        /// nav-bar version below uses the same test.
        /// </summary>
        private void Sabtevaghaye_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The return is silent. Unlike the map button, no message tells the user the option is
            // restricted.
            if (!CurrentUser_Data.Sabtevaghaye && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                var _Form = new EventViewerForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Side-menu twin of PrintingHouse_ItemClick. It constructs SefareshChapList with the same
        /// true argument.
        /// </summary>
        private void navBarItem_PrintingHouse_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new SefareshChapList(true)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The scheduler button opens the form class mytest as an MDI child.
        /// </summary>
        private void barButtonItem_Scheduler_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new mytest
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The dashboard button opens myDashboardForm as an MDI child. It has no permission check.
        /// </summary>
        private void barButtonItem_Dashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new myDashboardForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Side-menu copy of Sabtevaghaye_ItemClick. If the permission rule changes, both copies
        /// must change together.
        /// </summary>
        private void navBarItem_Sabtevaghaye_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (!CurrentUser_Data.Sabtevaghaye && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                var _Form = new EventViewerForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Ribbon button for the player form. navBarItem_Player_LinkClicked below does the same
        /// from the side menu.
        /// </summary>
        private void barButtonItem_Player_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new myPlayerForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The toggle switch is used as a one-shot "change user" button. It is always returned to
        /// off at the end.
        /// </summary>
        private void barToggleSwitchItem_ChangeUser_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Only the switch turning on does any work. Turning it off, including the reset below,
            // falls through.
            if (barToggleSwitchItem_ChangeUser.Checked)
            {
                // The outgoing user is saved before CurrentUser_Data is replaced, so the exit SMS
                // below can still be addressed to that account after the swap.
                UserDATA _MainAccount = CurrentUser_Data;
                // The home form is dimmed to 0.8 while the change-user dialog is up, and restored
                // to 1 after the dialog on both the OK and cancel paths.
                this.Opacity = 0.8;
                // The dialog receives the current user's id.
                ChangeUserForm changeUserForm = new ChangeUserForm(CurrentUser_Data.UserId);

                // Cancelling leaves CurrentUser_Data, the open documents and the form setup
                // untouched.
                if (changeUserForm.ShowDialog() == DialogResult.OK)
                {
                    // Every open document in the document manager is closed before the new user is
                    // stored, so no window opened under the previous user stays open.
                    documentManager1.View.Controller.CloseAll();
                    CurrentUser_Data = changeUserForm.User_Data;

                    // SetFormByUser is called only after CurrentUser_Data holds the new user.
                    SetFormByUser();

                    // The exit message goes to the saved previous account first, then the enter
                    // message goes to the new current user.
                    SmsOfExitFromWelvevik(_MainAccount);
                    SmsOfEnterFromWelvevik(CurrentUser_Data);
                }

                // The reset runs whether the dialog returned OK or not. If the reset raises the
                // event again, the Checked test above makes that second call do nothing.
                barToggleSwitchItem_ChangeUser.Checked = false;
                this.Opacity = 1;
            }
        }
        private void navBarControl_Menu_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the list-based barcode printing form as an MDI child.
        /// </summary>
        private void PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new PrintBarcodeListiForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Applies the skin picked in the gallery and stores it for the current user.
        /// </summary>
        private void skinRibbonGalleryBarItem1_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Convert.ToString turns the gallery item's Value into the skin name. A null Value
            // gives an empty string.
            string _SkinName = Convert.ToString(e.Item.Value);
            // Setting the default look-and-feel makes every DevExpress control that follows the
            // default repaint in the new skin at once.
            UserLookAndFeel.Default.SkinName = _SkinName;
            // The name is saved under the "SkinSaved" key against the current user's id, so each
            // user keeps their own choice.
            m_SetupNetDA.UpdateString(CurrentUser_Data.UserId, "SkinSaved", _SkinName);
        }

        #region Initialize Form Configuration

        /// <summary>
        /// Deletes the saved ribbon and mini-toolbar layout files and exits the application.
        /// </summary>
        private void barButtonItem_RestoreDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is deleted unless the user confirms with Yes.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // _IsFirstDoreh decides which pair of layout files is deleted. The other pair
                    // is left in place.
                    if (_IsFirstDoreh)
                    {
                        // File.Delete does not throw when a file is already missing, so an earlier
                        // restore does not block a second one. A locked or read-only file throws,
                        // and the catch shows the message without exiting.
                        File.Delete(myMainRibbonFirstDorehLayout);
                        File.Delete(myMainMiniToolbar1FirstDorehLayout);
                    }
                    else
                    {
                        File.Delete(myMainRibbonMidDorehLayout);
                        File.Delete(myMainMiniToolbar1MidDorehLayout);
                    }

                    // The flag is set before Application.Exit, so its value is already in place
                    // while the form closes.
                    _RestoreFormClick = true;
                    Application.Exit();
                    // Close is queued with BeginInvoke, so it runs after this handler has
                    // returned, through the message loop.
                    BeginInvoke(new MethodInvoker(Close));

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Shows every customer with a stored location on a map. Only supervisors may use it.
        /// </summary>
        private void barButtonItem_Map_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Non-supervisors are told why nothing opens, unlike the silent returns used by the
            // permission checks elsewhere in this file.
            if (!CurrentUser_Data.SuperVisor)
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nاین گزینه فقط در اختیار مدیر سیستم می باشد");
                return;
            }

            // A new CustomerDA is created and queried outside the try, so an exception from the
            // query is not caught by this handler's catch.
            CustomerDA _CustomerDA = new CustomerDA();
            List<CustomersMapDATA> _CustomersMapList = _CustomerDA.FindCustomersMapList("");

            // An empty result shows a message instead of an empty map. For example, with 3 located
            // customers the map opens with those 3.
            if (_CustomersMapList.Count > 0)
            {
                try
                {
                    // The customer list goes in as the first argument; the second argument is
                    // null.
                    var _Form = new MyMapForm2(_CustomersMapList, null)
                    {
                        MdiParent = Form.ActiveForm,
                    };
                    _Form.Show();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nبرای هیچ یک از مشتریان شما ، موقعیت مکانی ثبت نشده است");
            }
        }
        #endregion
        /// <summary>
        /// Third copy of the site launcher, here for the hyperlink label control.
        /// </summary>
        private void hyperlinkLabelControl_WelvevikWebsite_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, "آیا به اینترنت متصل هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                string _Address = "http://www.vendor-site.example";
                try
                {
                    Process _Process = new Process();
                    _Process.StartInfo.UseShellExecute = true;
                    _Process.StartInfo.FileName = "iexplore.exe";
                    _Process.StartInfo.Arguments = _Address;
                    _Process.Start();
                }
                catch { }
            }
        }

        private void tabbedView1_DocumentClosed(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {

        }

        private void tabbedView1_DocumentUnpinned(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {

        }

        /// <summary>
        /// Side-menu twin of barButtonItem_Player_ItemClick, opening myPlayerForm as an MDI child.
        /// </summary>
        private void navBarItem_Player_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var _Form = new myPlayerForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }



        #region Cutom Search In Top Ribbon 

        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // The value is stored and the ribbon is repainted, so CustomDrawItem reads it at once
            // and the highlight follows the box.
            searchValueInTopMenu = (sender as BarEditItem).EditValue;
            Ribbon?.Refresh();
        }
        /// <summary>
        /// Draws ribbon items itself so that the part of a caption matching the top search text is
        /// highlighted.
        /// </summary>
        private void HomePageForm_ribbonControl_CustomDrawItem(object sender, BarItemCustomDrawEventArgs e)
        {
            // Convert.ToString of a null value returns an empty string. Until something is typed,
            // find is "" and the ribbon draws every item normally.
            string find = Convert.ToString(searchValueInTopMenu);

            // The parts are drawn in this order so that the glyph and the caption painted later
            // land on top of the background.
            if (find != "") //if the search text is not empty.
            {
                e.DrawArrow(); //draw an arrow
                e.DrawBackground(); //draw background, hovering, pressing, checking, buttons on dropdown gallery.
                e.DrawBorder(); //draw a border
                e.DrawCheckBox();
                e.DrawDropDownBackground();

                // Only edit items have an embedded editor to draw. Other items skip this call.
                if (e.RibbonItemInfo is RibbonEditItemViewInfo)
                    e.DrawEditor(); //draw the editor.

                e.DrawGlyph(); //draw image and/or image caption.

                string text = e.Text;
                // Matching ignores case under the current culture. With the caption "Product List"
                // and the search "list", index is 8.
                int index = e.Text.IndexOf(find, StringComparison.CurrentCultureIgnoreCase);
                // With no match, Handled stays false, so the ribbon still draws the item,
                // including its caption, in its usual way.
                if (index == -1) return;
                // The whole caption is drawn, with the found part starting at index set apart
                // using the black and gold colors passed here.
                DevExpress.Utils.Paint.XPaint.Graphics.DrawMultiColorString(e.Cache, e.TextBounds, text, find, e.RibbonItemInfo.Appearance, Color.Black, Color.Gold, false, index);
                // Marking the event handled stops the ribbon from drawing the item again over the
                // highlighted caption.
                e.Handled = true;
            }
        }
        #endregion

        #region Search In Managment And Report , Simple Search Detail
        /// <summary>
        /// Filters the side menu so that only links whose caption contains the search text stay
        /// visible.
        /// </summary>
        private void searchControl_SearchInRightMenu_EditValueChanged(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate wrap the loop so the nav bar lays out once at the end, not
            // once per link.
            this.navBarControl_Menu.BeginUpdate();
            foreach (NavBarGroup group in navBarControl_Menu.Groups)
            {
                foreach (NavBarItemLink itemLink in group.ItemLinks)
                {
                    // string.Contains is ordinal and case-sensitive: "Check" matches "CheckOut"
                    // but not "checkout". An empty box matches every caption, so clearing it shows
                    // all links again.
                    itemLink.Visible = itemLink.Caption.Contains(searchControl_SearchInRightMenu.Text);
                    // Group visibility is recomputed after each link, and the value after the last
                    // link is the one that remains: visible if any link matched. A group with no
                    // links is never visited and keeps its current visibility.
                    if (group.VisibleItemLinks.Count == 0)
                        group.Visible = false;
                    else
                        group.Visible = true;
                }
            }
            this.navBarControl_Menu.EndUpdate();
        }
        #endregion

        /// <summary>
        /// The fully qualified name picks BranchesList from the List namespace. It is constructed
        /// with false.
        /// </summary>
        private void Branches_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new Welvevik.WinUI.List.BranchesList(false)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the branch sales dashboard as an MDI child. It has no permission check.
        /// </summary>
        private void barButtonItem_BranchSalesDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new BranchSalesDashboardForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the form for assigning intermediaries to customers as an MDI child.
        /// </summary>
        private void barButtonItem_SetVasetehForCustomerForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new SetVasetehForCustomerForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The group SMS form needs the GroupSMS flag or supervisor rights. Without either, the
        /// click is silently ignored.
        /// </summary>
        private void barButtonItem_SmsToGroupedmyCustomersForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CurrentUser_Data.GroupSMS && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                var _Form = new SmsToGroupedmyCustomersForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// BranchProductList is referenced through the List.Branch namespace and opens as an MDI
        /// child.
        /// </summary>
        private void barButtonItem_BranchProductList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new Welvevik.WinUI.List.Branch.BranchProductList
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The per-personnel subgroup discount list is constructed with false.
        /// </summary>
        private void barButtonItem_DiscountBySubGroupToPersonelList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new DiscountBySubGroupToPersonelList(false)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The RFID customer credit form runs modally, so the home form waits until it closes.
        /// </summary>
        private void barButtonItem_SetEtebarOfCustomerByRFID_From_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new SetEtebarOfCustomerByRFID_From();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the form for assigning routes to customers as an MDI child.
        /// </summary>
        private void barButtonItem_SetMasirForCustomerForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new SetMasirForCustomerForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the scale receipt list modeless.
        /// </summary>
        private void barButtonItem_RadinScaleReceiptList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new RadinScaleReceiptList
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The scale's offline Wi-Fi settings form runs modally.
        /// </summary>
        private void barButtonItem_RadinScaleWIFIOfflineSettingForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new RadinScaleWIFIOfflineSettingForm();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        // Two items open this list of guests for the police office: the short list, and from
        // the "- کلی" item the full one (the screen's ForPrintKolli).
        private void barButtonItem_PazireshListForAmaken_PreviewReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both items need the ListeAmaken flag or supervisor rights, so the full list cannot
            // be reached without the permission that guards the short one.
            if (!CurrentUser_Data.ListeAmaken && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                // The comparison is true only for the Kolli item. The short-list item compares
                // false and gets the short report.
                var _Form = new PazireshListForAmaken_PreviewReport(e.Item == barButtonItem_PazireshListForAmaken_PreviewReport_Kolli)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the residents' charge allocation form as an MDI child.
        /// </summary>
        private void barButtonItem_SakeninTakhsisSharjForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new SakeninTakhsisSharjForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The print-order settings form runs modally.
        /// </summary>
        private void barButtonItem_SefareshChapSettingForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new SefareshChapSettingForm();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Modal form for changing sale prices by group.
        /// </summary>
        private void barButtonItem_ChangeGroupedSalePriceForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new ChangeGroupedSalePriceForm();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Modal form for the per-product tax and duty settings.
        /// </summary>
        private void barButtonItem_ProductsAvarezMaliatForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new ProductsAvarezMaliatForm();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the product code mapping form modeless.
        /// </summary>
        private void barButtonItem_ProductCodeInSayerCodesForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new ProductCodeInSayerCodesForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the unit code mapping form modeless, in the same way as the handler above.
        /// </summary>
        private void barButtonItem_ProductCodeInSayerVahedhaForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new ProductCodeInSayerVahedhaForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the list of products with bonus items as an MDI child.
        /// </summary>
        private void barButtonItem_ProductWithEshantionList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new ProductWithEshantionList
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The minimal invoice form needs the ForiInvoice flag or supervisor rights. Otherwise the
        /// click is ignored.
        /// </summary>
        private void barButtonItem_InvoiceS_MinimalForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CurrentUser_Data.ForiInvoice && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                var _Form = new InvoiceS_MinimalForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the list of edited speed invoices (S) as an MDI child.
        /// </summary>
        private void barButtonItem_SpeedInvoiceSEditedList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new SpeedInvoiceSEditedList
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the mobile speed invoice form modeless.
        /// </summary>
        private void barButtonItem_SpeedInvoiceMobileForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new SpeedInvoiceMobileForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        // The screen preselects the sales type for 'F' and the restaurant type otherwise; the
        // item in the invoice group gives 'F', the one in the restaurant group 'R'.
        private void barButtonItem_InvoiceSotooniReportForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One check, on SotooniInvoice, guards both menu items that share this handler.
            if (!CurrentUser_Data.SotooniInvoice && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                // Any item other than the _R one yields 'F', so a newly wired item would get the
                // sales type by default. The report runs modally.
                var _Form = new InvoiceSotooniReportForm(e.Item == barButtonItem_InvoiceSotooniReportForm_R ? 'R' : 'F');
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the list of edited speed invoices (D). It is built in the same way as the S list
        /// above.
        /// </summary>
        private void barButtonItem_SpeedInvoiceDEditedList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new SpeedInvoiceDEditedList
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The account heading release form runs modally.
        /// </summary>
        private void barButtonItem_AzadsaziSarfaslForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new AzadsaziSarfaslForm();
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The partial installment report needs the PrintAghsatJozee flag or supervisor rights.
        /// </summary>
        private void barButtonItem_GhestSotooni_PreviewReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CurrentUser_Data.PrintAghsatJozee && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                var _Form = new GhestSotooni_PreviewReport
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The full installment report uses the separate PrintAghsatKolli flag, so a user can hold
        /// one of the two installment reports without the other.
        /// </summary>
        private void barButtonItem_GhestTitr_PreviewReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CurrentUser_Data.PrintAghsatKolli && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                var _Form = new GhestTitr_PreviewReport
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the taxpayer invoice list, constructed with false, as an MDI child.
        /// </summary>
        private void barButtonItem_TAX_Moaddian_InvoiceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new TAX_Moaddian_InvoiceList(false)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the list-based document report as an MDI child.
        /// </summary>
        private void barButtonItem_SanadListi_PreviewReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new SanadListi_PreviewReport
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The debtor report is constructed with true and shown modeless.
        /// </summary>
        private void barButtonItem_Bedehkaran_PreviewReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new Bedehkaran_PreviewReport(true)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the conditional product report as an MDI child.
        /// </summary>
        private void barButtonItem_ProductWithConditions_PreviewReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new ProductWithConditions_PreviewReport
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The report of customers with sales activity needs the RakedCustomer flag or supervisor
        /// rights. It is constructed with true.
        /// </summary>
        private void barButtonItem_RakedCustomer_PreviewReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CurrentUser_Data.RakedCustomer && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                var _Form = new RakedCustomer_PreviewReport(true)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The companion report uses its own NoRakedCustomer flag, so the two reports can be
        /// granted separately.
        /// </summary>
        private void barButtonItem_NoRakedCustomer_PreviewReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CurrentUser_Data.NoRakedCustomer && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                var _Form = new NoRakedCustomer_PreviewReport(true)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the intermediary sales report modeless. It has no permission check.
        /// </summary>
        private void barButtonItem_VasetehForosh_PreviewReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new VasetehForosh_PreviewReport
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the aggregate invoice form as an MDI child.
        /// </summary>
        private void barButtonItem_InvoiceTajmieeForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new InvoiceTajmieeForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the archive of edited opening-period product entries.
        /// </summary>
        private void barButtonItem_FirstDorehEditedArshiveOfProductForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new FirstDorehEditedArshiveOfProductForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the archive of edited opening-period customer entries. It follows the same pattern
        /// as the product archive above.
        /// </summary>
        private void barButtonItem_FirstDorehEditedArshiveOfCustomerForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new FirstDorehEditedArshiveOfCustomerForm
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The common status list is constructed with false and opens as an MDI child.
        /// </summary>
        private void barButtonItem_CommonStatusList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new CommonStatusList(false)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The administrative section list is constructed with false, in the same way as the status
        /// list above.
        /// </summary>
        private void barButtonItem_EdariSectionList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var _Form = new EdariSectionList(false)
                {
                    MdiParent = Form.ActiveForm,
                };
                _Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
