/*
 * Runs the startup sequence of the main ribbon form when it loads: a one-time grid reset, a
 * service check on sub-server PCs, the date display and settings sync, login and lock checks, and
 * a guarantee and renewal check. It then hides ribbon and nav bar items by the licensed kit
 * string, the database name and the first-period state, and ends with keyboard, monitor and
 * top-most settings. Most feature switches test SplashForm._Kit for a token, and some tokens are
 * removed from that in-memory string midway, so checks before and after the removal can see
 * different kits. On failure the code sets _Error, calls Application.Exit and queues Close with
 * BeginInvoke, yet Load itself keeps running to its end. ShowDateTimeControlForm is the one helper
 * here, called only after the lock check passes.
 */
using System;
using System.Globalization;
using System.Net;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

using Welvevik.MODEL;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
	public partial class HomePageForm : RibbonForm
	{
        /// <summary>
        /// Load handler that works as one long ordered script. Later blocks depend on earlier ones:
        /// the kit string is shortened before the Branches check and before it is saved back, and
        /// the error exits near the top do not return, so every block below still runs once per
        /// load.
        /// </summary>
        void HomePageForm_Load(object sender, EventArgs e)
        {
            #region GridView Setting To Default

            // The per-user flag makes the grid reset happen only once per user. The null test
            // guards this first use of CurrentUser_Data, while the login check further down
            // handles the null case itself.
            if (CurrentUser_Data != null && !m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "SetToDefaultGridViewItems"))
            {
                // The reset runs before the flag is stored. If the reset throws, the flag stays
                // false and the reset is tried again on the next load.
                SetToDefaultGridViewItemsProc();
                m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "SetToDefaultGridViewItems", true);
            }

            #endregion

            #region MojodiAnbarReports

            // The stock-level report item is hidden for every kit and user at the start. The
            // UseForMaliatShowing block near the end hides the same item again along with other
            // stock reports.
            MojodiAnbarha.Visibility = BarItemVisibility.Never;
            MojodiAnbarha.Enabled = false;
            navBarItem_MojodiAnbarha.Visible = false;
            navBarItem_MojodiAnbarha.Enabled = false;

            #endregion

            #region SubServerStatus

            // The status check runs only when the kit contains SubServer after its first character
            // and this PC is the server. The IndexOf call here uses no comparison argument, so it
            // is culture-sensitive, unlike most later kit checks.
            if (SplashForm._Kit.IndexOf("SubServer") > 0 && m_CommonDA.IsThisPcIsServer())
            {
                // The per-machine setting is looked up by the host name, trimmed and lower-cased,
                // so the same PC matches however its name is cased.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "VerifyServerToServerStatus"))
                {
                    try
                    {
                        // The status string from ServiceStatus is used as it is. Only the exact
                        // text "Running" skips the start attempt.
                        var _ServiceStatus = CommonDA.ServiceStatus("VelmeRiaServerToServer", 1000);

                        if (_ServiceStatus != "Running")
                        {
                            // The service is started at most once per load, and its status is then
                            // read again so the alert shows the state after the attempt.
                            CommonDA.StartService("VelmeRiaServerToServer", 1000, false);
                            _ServiceStatus = CommonDA.ServiceStatus("VelmeRiaServerToServer", 1000);
                        }

                        // The alert shows whatever status text was read last, whether or not the
                        // start worked.
                        var TakhlieSms = new AlertInfo("وضعیت سرویس ارتباط با مرکز", _ServiceStatus);
                        alertControl_Message.Show(this, TakhlieSms);
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the service check is shown in a message box, and loading
                        // carries on with the rest of the form.
                        XtraMessageBox.Show(this, ex.Message);
                    }
                }
            }

            #endregion

            #region NetTest
            // Both fields are display-only; the serial number is filled in a few lines below.
            textEdit_WelvevikTel.Enabled = false;
            textEdit_SerialNo.Enabled = false;

            // Today's Shamsi date is built once here. It feeds the status bar caption and both
            // date settings below.
            var _CurrentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The caption is "امروز : " followed by the weekday name and the Shamsi date.
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + _CurrentShamsiDate;

            // Each stored date is read into a local before the setting is overwritten with today's
            // date, so the locals keep the values from the previous run.
            var _CurrentShamsiDateFromServer = m_SoftwareSettingDA.GetStringByName("CurrentShamsiDate");
            m_SoftwareSettingDA.UpdateString("CurrentShamsiDate", _CurrentShamsiDate);

            var _CurrentShamsiDateFromGovernment = m_SoftwareSettingDA.GetStringByName("CurrentShamsiDateFromServer");
            // Both date settings end up holding the same locally computed date, even though one
            // key name ends in FromServer.
            m_SoftwareSettingDA.UpdateString("CurrentShamsiDateFromServer", _CurrentShamsiDate);

            textEdit_SerialNo.EditValue = SplashForm._Serial;

            #endregion

            // A null user means the login did not produce user data. The error flag is set and
            // exit starts, but Load continues. Close is queued with BeginInvoke, so it runs only
            // after this handler returns to the message loop.
            if (CurrentUser_Data == null)
            {
                _Error = true;

                XtraMessageBox.Show(this, "* خطای ورود به نرم افزار *");
                Application.Exit();
                BeginInvoke(new MethodInvoker(this.Close));
            }

            // On a lock error the form exits without a message. The date and time form is offered
            // only when there is no lock error.
            if (retLockERR)
            {
                _Error = true;
                Application.Exit();
                BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                ShowDateTimeControlForm();
            }

            #region BarafrashteShodan ehrazHoviat

            // When the identity caption still equals the control's own name, nothing has replaced
            // it since the designer set it, and the form takes this as a failed login.
            if (barStaticItem_Moshakhaseh.Caption == "barStaticItem_Moshakhaseh")
            {
                _Error = true;

                XtraMessageBox.Show(this, "** خطای ورود به نرم افزار **");
                Application.Exit();
                BeginInvoke(new MethodInvoker(this.Close));
            }

            #endregion

            #region  Setup

            // The kit name read from settings is used only by the Amoozeshgahi test below. Every
            // other kit test in this method uses the in-memory SplashForm._Kit.
            var _KitName = m_SoftwareSettingDA.GetStringByName("_Kit");

            #region Tamdid

            barStaticItem_NoGaranti.Visibility = BarItemVisibility.Never;

            // The guarantee check runs only when TAG_CODE is not "10", the stored kit lacks
            // Amoozeshgahi and a production date is set.
            if (TAG_CODE != "10" && _KitName.IndexOf("Amoozeshgahi", StringComparison.Ordinal) < 0 && SplashForm._TolidDate != "")
            {
                barStaticItem_NoGaranti.Visibility = BarItemVisibility.Never;

                // EncryptThisDateINT is false until a correct activation code is accepted. While
                // it is false, the guarantee period is checked against the current date.
                if (!m_SoftwareSettingDA.GetBoolByName("EncryptThisDateINT"))
                {
                    // The guarantee ends one year after the Shamsi production date. With 10 days
                    // left, _RemainDays is 10; when 40 days have passed, it is -40.
                    var _EndGarantiDate = m_CommonDA.ShamsiToMiladi(SplashForm._TolidDate).AddYears(1);
                    var _RemainDays = (_EndGarantiDate - DateTime.Now).Days;

                    // More than 30 days past the end date asks for a renewal code, with the
                    // overdue day count as a positive number. From 30 days past up to 29 days
                    // left, only the warning form is shown. Further ahead, nothing is shown.
                    if (_RemainDays < -30)
                    {
                        try
                        {
                            var _EndTamdidForm = new EndTamdidForm(Math.Abs(_RemainDays));

                            if (_EndTamdidForm.ShowDialog() == DialogResult.OK)
                            {
                                // Convert.ToInt32 throws on a code that is not numeric or is too
                                // large. The catch below then shows the message and exits.
                                var _FaalsaziCode = Convert.ToInt32(_EndTamdidForm._FaalsaziCode);
                                var _TodayShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                var _SerialNo = Convert.ToInt32(SplashForm._Serial);
                                // The code takes fixed slices of the Shamsi date string, which
                                // assumes a ten-character yyyy/mm/dd shape. It joins day, the
                                // year's last two digits and month, in that order, into one
                                // integer.
                                var _TodayCode = Convert.ToInt32(_TodayShamsi.Substring(8, 2) + _TodayShamsi.Substring(2, 2) + _TodayShamsi.Substring(5, 2));

                                // The full activation code equals the serial number plus that date
                                // integer, so a code is valid only on the day it was made for. A
                                // match stores the flag and asks the user to restart.
                                if (_SerialNo + _TodayCode == _FaalsaziCode)
                                {
                                    m_SoftwareSettingDA.UpdateBool("EncryptThisDateINT", true);
                                    XtraMessageBox.Show(this, "کد فعال سازی صحیح می باشد ، می توانید نرم افزار را دوباره اجرا نمایید  ");
                                    _Error = true;
                                    Application.Exit();
                                    BeginInvoke(new MethodInvoker(this.Close));
                                }
                                else
                                {
                                    // _ChanceIndex stays 0 when all three chance slots hold a date
                                    // other than today. In that case no one-day code is accepted.
                                    var _ChanceIndex = 0;

                                    for (var _Chance = 1; _Chance <= 3; _Chance++)
                                    {
                                        var _LastUpdateChance = m_SoftwareSettingDA.GetStringByName("LastUpdateChance" + _Chance);

                                        // A slot counts as free when it is empty or already holds
                                        // today's date, so the same slot can be used again on the
                                        // same day. The loop stops at the first such slot, from 1
                                        // to 3.
                                        if (_LastUpdateChance == "" || _LastUpdateChance == _TodayShamsi)
                                        {
                                            _ChanceIndex = _Chance;
                                            break;
                                        }
                                    }

                                    // A one-day code is the serial number times the slot number
                                    // plus one. With serial 1000, slot 1 expects 2000, slot 2
                                    // expects 3000 and slot 3 expects 4000.
                                    if (_ChanceIndex > 0 && _FaalsaziCode == (_ChanceIndex + 1) * _SerialNo)
                                    {
                                        // The slot is marked with today's date, and the user is
                                        // warned that the software works only for today. The form
                                        // is not closed.
                                        m_SoftwareSettingDA.UpdateString("LastUpdateChance" + _ChanceIndex, _TodayShamsi);
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nشما تنها همین امروز مهلت دارید تا نسبت به تمدید یا عدم تمدید نرم افزار خود اقدام نمایید \nدر غیر اینصورت متاسفانه نرم افزار ، قادر به ادامه کار نمی باشد");
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "کد فعال سازی صحیح نمی باشد ");
                                        _Error = true;
                                        Application.Exit();
                                        BeginInvoke(new MethodInvoker(this.Close));
                                    }
                                }
                            }
                            else
                            {
                                // Cancelling the renewal form shows the message from RetMessage
                                // and exits.
                                XtraMessageBox.Show(RetMessage());
                                _Error = true;
                                Application.Exit();
                                BeginInvoke(new MethodInvoker(this.Close));
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception in the renewal flow, such as a non-numeric code, ends
                            // in the same error-and-exit path.
                            _Error = true;
                            XtraMessageBox.Show(ex.Message);
                            Application.Exit();
                            BeginInvoke(new MethodInvoker(this.Close));
                        }
                    }
                    else if (_RemainDays < 30)
                    {
                        // The warning form gets the signed day count, which can be negative here,
                        // for up to 30 days past the end date.
                        var _AlarmPoshtibaniForm = new AlarmPoshtibaniForm(_RemainDays);
                        _AlarmPoshtibaniForm.ShowDialog();
                    }
                }
                else
                {
                    // Once activated, the flag is cleared again if the production-date guarantee
                    // is still running. Otherwise the no-guarantee status item is shown.
                    var _EndGarantiDate = m_CommonDA.ShamsiToMiladi(SplashForm._TolidDate).AddYears(1);

                    if ((_EndGarantiDate - DateTime.Now).Days > 0)
                        m_SoftwareSettingDA.UpdateBool("EncryptThisDateINT", false);
                    else
                        barStaticItem_NoGaranti.Visibility = BarItemVisibility.Always;
                }
            }

            // All three chance slots are reset to empty on every load, after the renewal check has
            // already read them.
            m_SoftwareSettingDA.UpdateString("LastUpdateChance1", "");
            m_SoftwareSettingDA.UpdateString("LastUpdateChance2", "");
            m_SoftwareSettingDA.UpdateString("LastUpdateChance3", "");

            #endregion

            // The current user's data is passed on after the guarantee checks, even when an
            // earlier check has started exit.
            SmsOfEnterFromWelvevik(CurrentUser_Data);

            // The variable is shared by the feature blocks below, and every block that uses it
            // sets it to Never first.
            BarItemVisibility _BarItemVisibility;

            // Without the Ghabz token, the RFID ribbon item and the RFID credit item are hidden.
            // The separate RFID token below controls only the RFID Kardex report.
            if (SplashForm._Kit.IndexOf("Ghabz", StringComparison.Ordinal) < 0)
            {
                _BarItemVisibility = BarItemVisibility.Never;

                RFID.Visibility = _BarItemVisibility;
                RFID.Enabled = false;
                barButtonItem_SetEtebarOfCustomerByRFID_From.Visibility = _BarItemVisibility;
                barButtonItem_SetEtebarOfCustomerByRFID_From.Enabled = false;
            }

            if (SplashForm._Kit.IndexOf("Baskul", StringComparison.Ordinal) < 0)
            {
                _BarItemVisibility = BarItemVisibility.Never;

                Machin.Visibility = _BarItemVisibility;
                Machin.Enabled = false;
            }

            // The visitor route item stays visible when either PakhsheSard or PakhsheGarm is in
            // the kit.
            if (SplashForm._Kit.IndexOf("PakhsheSard", System.StringComparison.Ordinal) < 0)
            {
                if (SplashForm._Kit.IndexOf("PakhsheGarm", System.StringComparison.Ordinal) < 0)
                {
                    _BarItemVisibility = BarItemVisibility.Never;

                    barButtonItem_VisitorMovePath.Visibility = _BarItemVisibility;
                    barButtonItem_VisitorMovePath.Enabled = false;
                }
            }

            if (SplashForm._Kit.IndexOf("EnteghalSanad", StringComparison.Ordinal) < 0)
            {
                _BarItemVisibility = BarItemVisibility.Never;

                barButtonItem_TransferAsnad.Visibility = _BarItemVisibility;
                barButtonItem_TransferAsnad.Enabled = false;
                navBarItem_TransferAsnad.Visible = false;
                navBarItem_TransferAsnad.Enabled = false;
            }

            // Discount codes are hidden when the token is missing. They are also hidden when the
            // token is present but SubServer appears after the first character.
            if (SplashForm._Kit.IndexOf("DiscountCode", StringComparison.Ordinal) < 0)
            {
                _BarItemVisibility = BarItemVisibility.Never;

                DiscountCode.Visibility = _BarItemVisibility;
                DiscountCode.Enabled = false;
                navBarItem_DiscountCode.Visible = false;
                navBarItem_DiscountCode.Enabled = false;
            }
            else
            {
                if (SplashForm._Kit.IndexOf("SubServer", StringComparison.Ordinal) > 0)
                {
                    _BarItemVisibility = BarItemVisibility.Never;

                    DiscountCode.Visibility = _BarItemVisibility;
                    DiscountCode.Enabled = false;
                    navBarItem_DiscountCode.Visible = false;
                    navBarItem_DiscountCode.Enabled = false;
                }
            }

            #region PaziraeeUnit

            // Without PaziraeeUnit, its whole ribbon group is hidden along with its items.
            if (SplashForm._Kit.IndexOf("PaziraeeUnit", StringComparison.Ordinal) < 0)
            {
                ribbonPageGroup_PaziraeeUnit.Visible = false;
                _BarItemVisibility = BarItemVisibility.Never;

                PaziraeeUnit.Visibility = _BarItemVisibility;
                PaziraeeUnit.Enabled = false;
                navBarItem_PaziraeeUnit.Visible = false;
                navBarItem_PaziraeeUnit.Enabled = false;
            }

            #endregion

            #region HideBranchSync

            // At this point SubServer and MainServer are still in the kit string, so branch
            // ordering depends on the kit as licensed.
            if (SplashForm._Kit.IndexOf("MainServer", StringComparison.Ordinal) < 0)
            {
                if (SplashForm._Kit.IndexOf("SubServer", StringComparison.Ordinal) < 0)
                {
                    _BarItemVisibility = BarItemVisibility.Never;

                    barButtonItem_BranchSefaresh.Enabled = false;
                    barButtonItem_BranchSefaresh.Visibility = _BarItemVisibility;
                    navBarItem_BranchSefaresh.Enabled = false;
                    navBarItem_BranchSefaresh.Visible = false;
                }
            }

            #endregion

            #region Edari

            // Without the Edari token, the whole office group is hidden and disabled, and each of
            // its items is hidden in the ribbon and the nav bar.
            if (SplashForm._Kit.IndexOf("Edari", StringComparison.Ordinal) < 0)
            {
                ribbonPageGroup_Edari.Visible = false;
                ribbonPageGroup_Edari.Enabled = false;

                _BarItemVisibility = BarItemVisibility.Never;

                Meeting.Enabled = false;
                Meeting.Visibility = _BarItemVisibility;
                navBarItem_Meeting.Visible = false;
                navBarItem_Meeting.Enabled = false;

                KartonParvandeh.Enabled = false;
                KartonParvandeh.Visibility = _BarItemVisibility;
                navBarItem_KartonParvandeh.Visible = false;
                navBarItem_KartonParvandeh.Enabled = false;

                EdariReport.Enabled = false;
                EdariReport.Visibility = _BarItemVisibility;
                navBarItem_EdariReport.Visible = false;
                navBarItem_EdariReport.Enabled = false;

                barButtonItem_EdariSectionList.Enabled = false;
                barButtonItem_EdariSectionList.Visibility = _BarItemVisibility;

                UserDailyNote.Enabled = false;
                UserDailyNote.Visibility = _BarItemVisibility;
                navBarItem_UserDailyNote.Visible = false;
                navBarItem_UserDailyNote.Enabled = false;
            }

            #endregion

            #region PrintingHouse

            if (SplashForm._Kit.IndexOf("PrintingHouse", StringComparison.Ordinal) < 0)
            {
                ribbonPageGroup_PrintingHouse.Visible = false;

                _BarItemVisibility = BarItemVisibility.Never;

                PrintingHouse.Visibility = _BarItemVisibility;
                PrintingHouse.Enabled = false;
                navBarItem_PrintingHouse.Visible = false;
                navBarItem_PrintingHouse.Enabled = false;

                barButtonItem_SefareshChapSettingForm.Visibility = _BarItemVisibility;
                barButtonItem_SefareshChapSettingForm.Enabled = false;

                barButtonItem_CommonStatusList.Visibility = _BarItemVisibility;
                barButtonItem_CommonStatusList.Enabled = false;
            }

            #endregion

            #region SubServer

            // Outside the welvevik1 database, "%SubServer" is removed from the in-memory kit. This
            // happens after the SubServer checks above have already run, so those still saw it.
            // Only the "%"-prefixed form is removed.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                // The database name is compared in lower case, so any casing of welvevik1 keeps
                // the token.
                if (SplashForm.myDataBase.ToLower() != "welvevik1")
                {
                    SplashForm._Kit = SplashForm._Kit.Replace("%SubServer", "");
                }

            }

            #endregion

            #region MainServer

            // Same as for SubServer: "%MainServer" is removed outside welvevik1. The branches
            // check below sees the shortened kit string.
            if (SplashForm._Kit.IndexOf("MainServer") > 0)
            {
                if (SplashForm.myDataBase.ToLower() != "welvevik1")
                {
                    SplashForm._Kit = SplashForm._Kit.Replace("%MainServer", "");

                }
            }

            #endregion

            #region Branches

            // This check ignores case, unlike the earlier MainServer and SubServer checks. It runs
            // after the removal, so Branches is hidden outside welvevik1 unless another form of
            // the name remains in the kit.
            if (SplashForm._Kit.IndexOf("MainServer", StringComparison.OrdinalIgnoreCase) < 0)
            {
                // Both branch tokens must be missing, matched ignoring case, before all branch
                // items are hidden.
                if (SplashForm._Kit.IndexOf("SubServer", StringComparison.OrdinalIgnoreCase) < 0)
                {
                    _BarItemVisibility = BarItemVisibility.Never;

                    Branches.Visibility = _BarItemVisibility;
                    Branches.Enabled = false;
                    barButtonItem_BranchSalesDashboard.Visibility = _BarItemVisibility;
                    barButtonItem_BranchSalesDashboard.Enabled = false;
                    barButtonItem_BranchProductList.Visibility = _BarItemVisibility;
                    barButtonItem_BranchProductList.Enabled = false;
                    navBarItem_Branches.Visible = false;
                    navBarItem_Branches.Enabled = false;
                }
            }

            #endregion

            #region UsersForUserForm

            // Both the UserMiani and AllowToUserForm flags must be true for the manager-to-user
            // form to stay visible.
            if (!CurrentUser_Data.UserMiani || !CurrentUser_Data.AllowToUserForm)
            {
                _BarItemVisibility = BarItemVisibility.Never;

                ModirMianiToUserForm.Visibility = _BarItemVisibility;
                ModirMianiToUserForm.Enabled = false;
                navBarItem_ModirMianiToUserForm.Visible = false;
                navBarItem_ModirMianiToUserForm.Enabled = false;
            }

            #endregion

            #region VasetehGroupforosh

            // Sales agent groups depend on PakhsheSard alone, unlike the Android and visitor
            // items, which also accept PakhsheGarm.
            if (SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.Ordinal) < 0)
            {
                _BarItemVisibility = BarItemVisibility.Never;

                VasetehGroupForosh.Visibility = _BarItemVisibility;
                VasetehGroupForosh.Enabled = false;
                navBarItem_VasetehGroupForosh.Visible = false;
                navBarItem_VasetehGroupForosh.Enabled = false;

                barButtonItem_VasetehForosh_PreviewReport.Visibility = _BarItemVisibility;
                barButtonItem_VasetehForosh_PreviewReport.Enabled = false;
            }

            #endregion

            #region Borj

            // The token is matched in lower case with an ordinal comparison, so "Borj" in the kit
            // would not match.
            if (SplashForm._Kit.IndexOf("borj", StringComparison.Ordinal) < 0)
            {
                ribbonPageGroup_Borj.Visible = false;
                _BarItemVisibility = BarItemVisibility.Never;

                MalekGroup.Visibility = _BarItemVisibility;
                MalekGroup.Enabled = false;
                navBarItem_MalekGroup.Visible = false;
                navBarItem_MalekGroup.Enabled = false;

                barButtonItem_SakeninTakhsisSharjForm.Visibility = _BarItemVisibility;
                barButtonItem_SakeninTakhsisSharjForm.Enabled = false;
            }
            #endregion

            #region Tamin

            if (SplashForm._Kit.IndexOf("Tamin", StringComparison.Ordinal) < 0)
            {
                ribbonPageGroup_Tamin.Visible = false;
                _BarItemVisibility = BarItemVisibility.Never;

                Tamin.Visibility = _BarItemVisibility;
                Tamin.Enabled = false;
                navBarItem_Tamin.Visible = false;
                navBarItem_Tamin.Enabled = false;
            }
            #endregion

            #region Hotel

            // Without the Hotel token, the hotel group, rooms, guest reception and both place
            // reports are hidden.
            if (SplashForm._Kit.IndexOf("Hotel", StringComparison.Ordinal) < 0)
            {
                ribbonPageGroup_Hotel.Visible = false;

                _BarItemVisibility = BarItemVisibility.Never;

                Room.Visibility = _BarItemVisibility;
                Room.Enabled = false;
                navBarItem_Room.Visible = false;
                navBarItem_Room.Enabled = false;

                PaziresheMehman.Visibility = _BarItemVisibility;
                PaziresheMehman.Enabled = false;
                navBarItem_PaziresheMehman.Visible = false;
                navBarItem_PaziresheMehman.Enabled = false;

                barButtonItem_PazireshListForAmaken_PreviewReport.Visibility = _BarItemVisibility;
                barButtonItem_PazireshListForAmaken_PreviewReport.Enabled = false;

                barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.Visibility = _BarItemVisibility;
                barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.Enabled = false;

            }

            #endregion

            #region Android Devices

            // The Android items stay visible when either PakhsheGarm or PakhsheSard is in the kit.
            // They are hidden only when both are missing.
            if (SplashForm._Kit.IndexOf("PakhsheGarm", StringComparison.Ordinal) < 0)
            {
                if (SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.Ordinal) < 0)
                {
                    _BarItemVisibility = BarItemVisibility.Never;

                    DefineAndroidDevices.Visibility = _BarItemVisibility;
                    DefineAndroidDevices.Enabled = false;
                    navBarItem_DefineAndroidDevices.Visible = false;
                    navBarItem_DefineAndroidDevices.Enabled = false;

                    VisitorMasir.Visibility = _BarItemVisibility;
                    VisitorMasir.Enabled = false;
                    navBarItem_VisitorMasir.Visible = false;
                    navBarItem_VisitorMasir.Enabled = false;

                    barButtonItem_SetMasirForCustomerForm.Visibility = _BarItemVisibility;
                    barButtonItem_SetMasirForCustomerForm.Enabled = false;


                    AndroidInvoice.Visibility = _BarItemVisibility;
                    AndroidInvoice.Enabled = false;
                    navBarItem_AndroidInvoice.Visible = false;
                    navBarItem_AndroidInvoice.Enabled = false;

                    AndroidPreInvoice.Visibility = _BarItemVisibility;
                    AndroidPreInvoice.Enabled = false;
                    navBarItem_AndroidPreInvoice.Visible = false;
                    navBarItem_AndroidPreInvoice.Enabled = false;

                    AndroidGetFromCustomer.Visibility = _BarItemVisibility;
                    AndroidGetFromCustomer.Enabled = false;
                    navBarItem_AndroidGetFromCustomer.Visible = false;
                    navBarItem_AndroidGetFromCustomer.Enabled = false;

                    AndroidHavaleh.Visibility = _BarItemVisibility;
                    AndroidHavaleh.Enabled = false;
                    navBarItem_AndroidHavaleh.Visible = false;
                    navBarItem_AndroidHavaleh.Enabled = false;
                }
            }

            #endregion

            // Each scale brand is tested on its own with an ordinal comparison, except Mahak,
            // which ignores case.
            if (SplashForm._Kit.IndexOf("diji", StringComparison.Ordinal) < 0)
            {
                _BarItemVisibility = BarItemVisibility.Never;

                DigiScale.Visibility = _BarItemVisibility;
                DigiScale.Enabled = false;
                navBarItem_DigiScale.Visible = false;
                navBarItem_DigiScale.Enabled = false;

                DigiScaleAvvaleDoreh.Visibility = _BarItemVisibility;
                DigiScaleAvvaleDoreh.Enabled = false;
                navBarItem_DigiScaleAvvaleDoreh.Visible = false;
                navBarItem_DigiScaleAvvaleDoreh.Enabled = false;
            }

            if (SplashForm._Kit.IndexOf("radin", StringComparison.Ordinal) < 0)
            {
                _BarItemVisibility = BarItemVisibility.Never;

                RadinScale.Visibility = _BarItemVisibility;
                RadinScale.Enabled = false;
                navBarItem_RadinScale.Visible = false;
                navBarItem_RadinScale.Enabled = false;

                barButtonItem_RadinScaleReceiptList.Visibility = _BarItemVisibility;
                barButtonItem_RadinScaleReceiptList.Enabled = false;

                barButtonItem_RadinScaleWIFIOfflineSettingForm.Visibility = _BarItemVisibility;
                barButtonItem_RadinScaleWIFIOfflineSettingForm.Enabled = false;

                barButtonItem_RadinScaleFirstdoreh.Visibility = _BarItemVisibility;
                barButtonItem_RadinScaleFirstdoreh.Enabled = false;
            }

            if (SplashForm._Kit.IndexOf("Mahak", StringComparison.OrdinalIgnoreCase) < 0)
            {
                _BarItemVisibility = BarItemVisibility.Never;

                barButtonItem_SolriVel.Visibility = _BarItemVisibility;
                barButtonItem_SolriVel.Enabled = false;
                navBarItem_SolriVel.Visible = false;
                navBarItem_SolriVel.Enabled = false;
            }

            if (SplashForm._Kit.IndexOf("dibal", StringComparison.Ordinal) < 0)
            {
                _BarItemVisibility = BarItemVisibility.Never;

                DibalScale.Visibility = _BarItemVisibility;
                DibalScale.Enabled = false;
                navBarItem_DibalScale.Visible = false;
                navBarItem_DibalScale.Enabled = false;

                barButtonItem_DibalScaleFirstDoreh.Visibility = _BarItemVisibility;
                barButtonItem_DibalScaleFirstDoreh.Enabled = false;
            }

            // The shared scale group is hidden only when all four brand tokens are missing,
            // matched ignoring case. For example, a kit containing "Diji" keeps the group visible
            // while the ordinal check above still hides the DigiScale items.
            if
               (
                 (SplashForm._Kit.IndexOf("diji", StringComparison.OrdinalIgnoreCase) < 0)
                 &&
                 (SplashForm._Kit.IndexOf("radin", StringComparison.OrdinalIgnoreCase) < 0)
                 &&
                 (SplashForm._Kit.IndexOf("dibal", StringComparison.OrdinalIgnoreCase) < 0)
                 &&
                 (SplashForm._Kit.IndexOf("Mahak", StringComparison.OrdinalIgnoreCase) < 0)
                )
            {
                ribbonPageGroup_Scale.Visible = false;
            }

            #region Ghabz

            // This repeats the Ghabz test used for the RFID items above, this time hiding the
            // Ghabz item itself.
            if (SplashForm._Kit.IndexOf("Ghabz", StringComparison.Ordinal) < 0)
            {
                _BarItemVisibility = BarItemVisibility.Never;
                Ghabz.Enabled = false;

                Ghabz.Visibility = _BarItemVisibility;
                navBarItem_Ghabz.Visible = false;
                navBarItem_Ghabz.Enabled = false;
            }

            #endregion

            #region RFID

            if (SplashForm._Kit.IndexOf("RFID", StringComparison.Ordinal) < 0)
            {
                _BarItemVisibility = BarItemVisibility.Never;

                RFIDKardexReport.Visibility = _BarItemVisibility;
                RFIDKardexReport.Enabled = false;
                navBarItem_RFIDKardexReport.Visible = false;
                navBarItem_RFIDKardexReport.Enabled = false;
            }

            #endregion

            #region Salary

            // Without Salary, the whole salary ribbon page is hidden rather than single items.
            if (SplashForm._Kit.IndexOf("Salary", StringComparison.Ordinal) < 0)
            {
                ribbonPage_Salary.Visible = false;
            }

            #endregion

            #region CasbackMeter

            // The CashBack setting item is set in both branches, so its visibility always follows
            // the current kit.
            if (SplashForm._Kit.IndexOf("CashBack", StringComparison.Ordinal) < 0)
            {
                barButtonItem_CashBackSetting.Visibility = BarItemVisibility.Never;
            }
            else
            {
                barButtonItem_CashBackSetting.Visibility = BarItemVisibility.Always;
            }

            #endregion

            #region InvoiceTahvil

            // This check uses the default comparison, and the group is both hidden and disabled.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") < 0)
            {
                ribbonPageGroup_InvoiceTahvil.Visible = false;
                ribbonPageGroup_InvoiceTahvil.Enabled = false;
            }

            #endregion

            #endregion

            #region Menu
            // Any exception in the menu block is shown in a message box. The rest of that block is
            // skipped, and loading continues with the keyboard setting.
            try
            {
                EditCheckSpecification.Visibility = BarItemVisibility.Never;

                // SetMenuByWelvevikCode may set _UnknownError, which is checked right after it.
                SetMenuByWelvevikCode();

                #region NewDigest

                // When the menu setup has set _UnknownError, exit starts and Close is queued, but
                // the rest of this block still runs.
                if (_UnknownError)
                {
                    Application.Exit();
                    BeginInvoke(new MethodInvoker(this.Close));
                }
                #endregion

                #region HideEditFirstDoreh
                // In the first-period database, tax items are hidden and several nav bar groups
                // are disposed. Dispose removes these groups for the life of the form, unlike the
                // Visible = false used in the other branch. The first-period message form is then
                // shown as a modal dialog.
                if (m_SanadDA.IsFirstDoreh())
                {
                    _BarItemVisibility = BarItemVisibility.Never;

                    CalcMaliatBarAvarezAfzoodeh.Visibility = _BarItemVisibility;
                    CalcMaliatBarAvarezAfzoodeh.Enabled = false;
                    navBarItem_CalcMaliatBarAvarezAfzoodeh.Visible = false;
                    navBarItem_CalcMaliatBarAvarezAfzoodeh.Enabled = false;

                    barButtonItem_TAX_Moaddian_InvoiceList.Visibility = _BarItemVisibility;
                    barButtonItem_TAX_Moaddian_InvoiceList.Enabled = false;

                    EditFirstDoreh.Visible = false;
                    navBarGroup_EditFirstDoreh.Dispose();

                    FKXYZInvoice.Enabled = false;
                    navBarItem_FKXYZInvoice.Visible = false;
                    navBarItem_FKXYZInvoice.Enabled = false;

                    navBarGroup_Parvandeh.Dispose();
                    navBarGroup_Product.Dispose();
                    navBarGroup_Mali.Dispose();
                    navBarGroup_ModirSetting.Dispose();
                    navBarGroup_Reports.Dispose();

                    var _FirstMessageForm = new FirstMessageForm();
                    _FirstMessageForm.ShowDialog();
                }
                else
                {
                    // A database name without an underscore hides and disposes the first-period
                    // group. A name with an underscore after its first character hides a long list
                    // of entry, import and settings items instead. A name that starts with an
                    // underscore matches neither test.
                    if (SplashForm.myDataBase.IndexOf("_", StringComparison.Ordinal) < 0)
                    {
                        FirstDoreh.Visible = false;
                        navBarGroup_FirstDoreh.Dispose();
                    }

                    if (SplashForm.myDataBase.IndexOf("_", StringComparison.Ordinal) > 0)
                    {
                        _BarItemVisibility = BarItemVisibility.Never;

                        bar_ForiS.Visible = false;
                        bar_ForiD.Visible = false;

                        ImportPakhshCustomerFromExcelFirstDoreh.Visibility = _BarItemVisibility;
                        ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;

                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;

                        ImportPakhshCustomerFromExcel.Visibility = _BarItemVisibility;
                        ImportPakhshCustomerFromExcel.Enabled = false;

                        navBarItem_ImportPakhshCustomerFromExcel.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Enabled = false;


                        ImportProductFromExcelFirstDoreh.Visibility = _BarItemVisibility;
                        ImportProductFromExcelFirstDoreh.Enabled = false;

                        navBarItem_ImportProductFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Enabled = false;

                        ImportProductFromExcel.Visibility = _BarItemVisibility;
                        ImportProductFromExcel.Enabled = false;

                        navBarItem_ImportProductFromExcel.Visible = false;
                        navBarItem_ImportProductFromExcel.Enabled = false;

                        CalcMaliatBarAvarezAfzoodeh.Visibility = _BarItemVisibility;
                        CalcMaliatBarAvarezAfzoodeh.Enabled = false;

                        navBarItem_CalcMaliatBarAvarezAfzoodeh.Visible = false;
                        navBarItem_CalcMaliatBarAvarezAfzoodeh.Enabled = false;

                        barButtonItem_TAX_Moaddian_InvoiceList.Visibility = _BarItemVisibility;
                        barButtonItem_TAX_Moaddian_InvoiceList.Enabled = false;

                        ProductEditList.Visibility = _BarItemVisibility;
                        ProductEditList.Enabled = false;

                        navBarItem_ProductEditList.Visible = false;
                        navBarItem_ProductEditList.Enabled = false;

                        #region anbargardani

                        AnbarGardani.Visibility = _BarItemVisibility;
                        AnbarGardani.Enabled = false;

                        navBarItem_AnbarGardani.Visible = false;
                        navBarItem_AnbarGardani.Enabled = false;

                        #endregion

                        #region Scale

                        DigiScale.Visibility = _BarItemVisibility;
                        DigiScale.Enabled = false;

                        navBarItem_DigiScale.Visible = false;
                        navBarItem_DigiScale.Enabled = false;

                        DigiScaleAvvaleDoreh.Visibility = _BarItemVisibility;
                        DigiScaleAvvaleDoreh.Enabled = false;

                        navBarItem_DigiScaleAvvaleDoreh.Visible = false;
                        navBarItem_DigiScaleAvvaleDoreh.Enabled = false;

                        RadinScale.Visibility = _BarItemVisibility;
                        RadinScale.Enabled = false;

                        navBarItem_RadinScale.Visible = false;
                        navBarItem_RadinScale.Enabled = false;

                        // The scale group and its items are hidden here whatever the kit, because
                        // this database type hides them.
                        ribbonPageGroup_Scale.Visible = false;

                        #endregion

                        FirstDoreh.Visible = false;
                        navBarGroup_FirstDoreh.Visible = false;

                        SarfaslHesabDariFirstDoreh.Enabled = false;
                        navBarItem_SarfaslHesabDariFirstDoreh.Visible = false;
                        navBarItem_SarfaslHesabDariFirstDoreh.Enabled = false;

                        CustomerFirstDoreh.Enabled = false;
                        navBarItem_CustomerFirstDoreh.Visible = false;
                        navBarItem_CustomerFirstDoreh.Enabled = false;

                        ProductFirstDoreh.Enabled = false;
                        navBarItem_ProductFirstDoreh.Visible = false;
                        navBarItem_ProductFirstDoreh.Enabled = false;

                        BankAccount1FirstDoreh.Enabled = false;
                        navBarItem_BankAccount1FirstDoreh.Visible = false;
                        navBarItem_BankAccount1FirstDoreh.Enabled = false;

                        AdjustmentFirstDoreh.Enabled = false;
                        navBarItem_AdjustmentFirstDoreh.Visible = false;
                        navBarItem_AdjustmentFirstDoreh.Enabled = false;

                        KitchenFirstDoreh.Enabled = false;
                        navBarItem_KitchenFirstDoreh.Visible = false;
                        navBarItem_KitchenFirstDoreh.Enabled = false;

                        SoftwareSettingFirstDoreh.Enabled = false;
                        navBarItem_SoftwareSettingFirstDoreh.Visible = false;
                        navBarItem_SoftwareSettingFirstDoreh.Enabled = false;

                        EndDorehFirstDoreh.Enabled = false;
                        navBarItem_EndDorehFirstDoreh.Visible = false;
                        navBarItem_EndDorehFirstDoreh.Enabled = false;

                        GetBackupFirstDoreh.Enabled = false;
                        navBarItem_GetBackupFirstDoreh.Visible = false;
                        navBarItem_GetBackupFirstDoreh.Enabled = false;

                        ExitSoftwareFirstDoreh.Enabled = false;
                        navBarItem_ExitSoftwareFirstDoreh.Visible = false;
                        navBarItem_ExitSoftwareFirstDoreh.Enabled = false;

                        ForiInvoice.Visibility = _BarItemVisibility;
                        ForiInvoice.Enabled = false;
                        navBarItem_ForiInvoice.Visible = false;
                        navBarItem_ForiInvoice.Enabled = false;

                        barButtonItem_InvoiceS_MinimalForm.Visibility = _BarItemVisibility;
                        barButtonItem_InvoiceS_MinimalForm.Enabled = false;

                        RestForiInvoice.Visibility = _BarItemVisibility;
                        RestForiInvoice.Enabled = false;
                        navBarItem_RestForiInvoice.Visible = false;
                        navBarItem_RestForiInvoice.Enabled = false;

                        OmorMali.Visibility = _BarItemVisibility;
                        OmorMali.Enabled = false;
                        navBarItem_OmorMali.Visible = false;
                        navBarItem_OmorMali.Enabled = false;

                        SodorSanad.Visibility = _BarItemVisibility;
                        SodorSanad.Enabled = false;
                        navBarItem_SodorSanad.Visible = false;
                        navBarItem_SodorSanad.Enabled = false;

                        VosoolCheckes.Visibility = _BarItemVisibility;
                        VosoolCheckes.Enabled = false;
                        navBarItem_VosoolCheckes.Visible = false;
                        navBarItem_VosoolCheckes.Enabled = false;

                        #region ModirSetting

                        ModirSetting.Visible = false;
                        navBarGroup_ModirSetting.Visible = false;

                        SoftwareSetting.Enabled = false;
                        navBarItem_SoftwareSetting.Visible = false;
                        navBarItem_SoftwareSetting.Enabled = false;

                        InvoicePrintSetting.Enabled = false;
                        navBarItem_InvoicePrintSetting.Visible = false;
                        navBarItem_InvoicePrintSetting.Enabled = false;

                        RestoranPrintSetting.Enabled = false;
                        navBarItem_RestoranPrintSetting.Visible = false;
                        navBarItem_RestoranPrintSetting.Enabled = false;

                        #endregion

                        EditFirstDoreh.Visible = false;
                        navBarGroup_EditFirstDoreh.Visible = false;

                        AddCheckOut.Enabled = false;
                        navBarItem_AddCheckOut.Visible = false;
                        navBarItem_AddCheckOut.Enabled = false;

                        AddCheckIn.Enabled = false;
                        navBarItem_AddCheckIn.Visible = false;
                        navBarItem_AddCheckIn.Enabled = false;

                        EditSandoghAndBank.Enabled = false;
                        navBarItem_EditSandoghAndBank.Visible = false;
                        navBarItem_EditSandoghAndBank.Enabled = false;
                    }
                }

                #endregion

                // The application's startup folder is recorded through CreateNewValue under the
                // Welvevik and Path names.
                m_CommonDA.CreateNewValue("Welvevik", "Path", Application.StartupPath);

                #region RegistryForCrystalReport

                string registryValue = "";

                // Each report server key is read into registryValue. Only status 0 leads to a
                // check, and the value is rewritten only when it differs from "-1". Every other
                // status leaves the registry untouched.
                int returnStatus = m_CommonDA.ReadConfig("SOFTWARE\\Business Objects\\10.5\\Report Application Server\\Server", "PrintJobLimit", out registryValue);

                switch (returnStatus)
                {
                    case -1:
                        break;
                    case 0:
                        if (registryValue != "-1")
                            m_CommonDA.WriteConfig("SOFTWARE\\Business Objects\\10.5\\Report Application Server\\Server", "PrintJobLimit", "-1");
                        break;
                    case 1:
                        break;
                    default:
                        break;
                }

                registryValue = "";
                // The same read-and-rewrite step is repeated for the InProcServer key.
                returnStatus = m_CommonDA.ReadConfig("SOFTWARE\\Business Objects\\10.5\\Report Application Server\\InProcServer", "PrintJobLimit", out registryValue);

                switch (returnStatus)
                {
                    case -1:
                        break;
                    case 0:
                        if (registryValue != "-1")
                            m_CommonDA.WriteConfig("SOFTWARE\\Business Objects\\10.5\\Report Application Server\\InProcServer", "PrintJobLimit", "-1");
                        break;
                    case 1:
                        break;
                    default:
                        break;
                }


                #endregion

                #region UserActionLog

                UsersActions.Visibility = BarItemVisibility.Never;

                // Seeding with 0 makes rnd produce the same sequence on every run.
                rnd = new Random(0);

                #endregion

                // This test runs after the removal above, so outside welvevik1 it matches only if
                // another form of SubServer is left in the kit string.
                if (SplashForm._Kit.IndexOf("SubServer") > 0)
                {
                    ImportProductFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                    ImportProductFromExcelFirstDoreh.Enabled = false;

                    navBarItem_ImportProductFromExcelFirstDoreh.Visible = false;
                    navBarItem_ImportProductFromExcelFirstDoreh.Enabled = false;

                    ImportProductFromExcel.Visibility = BarItemVisibility.Never;
                    ImportProductFromExcel.Enabled = false;

                    navBarItem_ImportProductFromExcel.Visible = false;
                    navBarItem_ImportProductFromExcel.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }

            // The kit is saved back after the removals, so outside welvevik1 the stored kit no
            // longer holds %SubServer or %MainServer. It is not saved when branch selection is
            // shown.
            if (!SplashForm._ShowShobeSelect)
            {
                m_SoftwareSettingDA.UpdateString("_Kit", SplashForm._Kit);
            }
            #endregion

            #region KeyboardFarsi

            // The keyboard layout is switched to Persian or English US by the KeybaordFarsi
            // setting, on every load.
            if (m_SoftwareSettingDA.GetBoolByName("KeybaordFarsi"))
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage =
                    InputLanguage.FromCulture(new CultureInfo("fa-IR"));
            }
            else
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage =
                    InputLanguage.FromCulture(new CultureInfo("en-US"));
            }

            #endregion

            #region 2ndMonitor

            // A second monitor form opens only when the token appears after the first character of
            // the kit. Otherwise its settings item is hidden and disabled.
            if (SplashForm._Kit.IndexOf("SecondMonitor", StringComparison.Ordinal) > 0)
            {
                ShowSecondMonitorFrom();
            }
            else
            {
                barButtonItem_SecondMonitorSetting.Visibility = BarItemVisibility.Never;
                barButtonItem_SecondMonitorSetting.Enabled = false;
            }

            if (SplashForm._Kit.IndexOf("ThirdUpMonitor", StringComparison.Ordinal) > 0)
            {
                ShowThirdUpMonitorFrom();
            }
            else
            {
                barButtonItem_ThirdUpMonitorSetting.Visibility = BarItemVisibility.Never;
                barButtonItem_ThirdUpMonitorSetting.Enabled = false;
            }

            #endregion

            #region UseForMaliatShowing

            // When UseForMaliatShowing is set, the stock and deposit reports are hidden in both
            // the ribbon and the nav bar, whatever the kit.
            if (SplashForm.UseForMaliatShowing)
            {
                ShowProductKardexGroup.Visibility = BarItemVisibility.Never;
                ShowProductKardexGroup.Enabled = false;

                navBarItem_ShowProductKardexGroup.Visible = false;
                navBarItem_ShowProductKardexGroup.Enabled = false;

                MandehRialiAnbarByAve.Visibility = BarItemVisibility.Never;
                MandehRialiAnbarByAve.Enabled = false;

                navBarItem_MandehRialiAnbarByAve.Visible = false;
                navBarItem_MandehRialiAnbarByAve.Enabled = false;

                MojodiAnbarha.Visibility = BarItemVisibility.Never;
                MojodiAnbarha.Enabled = false;

                navBarItem_MojodiAnbarha.Visible = false;
                navBarItem_MojodiAnbarha.Enabled = false;

                MoienProducts.Visibility = BarItemVisibility.Never;
                MoienProducts.Enabled = false;

                navBarItem_MoienProducts.Visible = false;
                navBarItem_MoienProducts.Enabled = false;
                GardeshKoliKala.Visibility = BarItemVisibility.Never;
                GardeshKoliKala.Enabled = false;

                navBarItem_GardeshKoliKala.Visible = false;
                navBarItem_GardeshKoliKala.Enabled = false;

                ProductSumTedadi.Visibility = BarItemVisibility.Never;
                ProductSumTedadi.Enabled = false;

                navBarItem_ProductSumTedadi.Visible = false;
                navBarItem_ProductSumTedadi.Enabled = false;

                AmaniOutKardex.Visibility = BarItemVisibility.Never;
                AmaniOutKardex.Enabled = false;

                navBarItem_AmaniOutKardex.Visible = false;
                navBarItem_AmaniOutKardex.Enabled = false;

                AmaniInKardex.Visibility = BarItemVisibility.Never;
                AmaniInKardex.Enabled = false;

                navBarItem_AmaniInKardex.Visible = false;
                navBarItem_AmaniInKardex.Enabled = false;

                MandehAmaniOut.Visibility = BarItemVisibility.Never;
                MandehAmaniOut.Enabled = false;

                navBarItem_MandehAmaniOut.Visible = false;
                navBarItem_MandehAmaniOut.Enabled = false;

                MandehAmaniIn.Visibility = BarItemVisibility.Never;
                MandehAmaniIn.Enabled = false;

                navBarItem_MandehAmaniIn.Visible = false;
                navBarItem_MandehAmaniIn.Enabled = false;
            }
            #endregion


            #region TopMostser

            // The form is made top-most only when TopMost appears after the first character of the
            // kit. Nothing here sets it back to false.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

            #endregion
        }

        /// <summary>
        /// Behind the lock check, when the general settings page asks for it: the date and time form, whose
        /// date and time set the computer's clock as the page's own button does.
        /// </summary>
        void ShowDateTimeControlForm()
        {
            // The form is shown only when the ShowDateTimeControlForm setting is true.
            if (!m_SoftwareSettingDA.GetBoolByName("ShowDateTimeControlForm"))
                return;
            var _ShowDateTimeJari_ControlForm = new ShowDateTimeJari_ControlForm();
            // The date and time are applied only when the user confirms with OK. Any other result
            // leaves the clock unchanged.
            if (_ShowDateTimeJari_ControlForm.ShowDialog() == DialogResult.OK)
                UsControl.CommonSetting_UserControl.ChangeDateAndTime(_ShowDateTimeJari_ControlForm.MyDateTime);
        }
    }
}
