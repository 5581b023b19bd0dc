/*
 * Runs the whole save of the record edited in this form when simpleButton_Taeed is clicked. Editor
 * checks run first, in a fixed order, and the handler returns at the first failure with a message
 * box or a dxErrorProvider mark. Database checks follow: SanadDetail rows that block a code,
 * duplicate codes, names and mobiles, and edit permission. Only then is every editor copied into
 * Cust_Data, which is inserted when NewMode is set and updated otherwise. The handler shares
 * _Error, NewMode, Cust_Data, LastDefinedCustomerId and the UseBedBesForCustomer and
 * UseMoeinTafziliBed/Bes settings with the class, and it leaves the form cleared and in NewMode
 * after a successful save.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraLayout;
using System.Net.Http;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using System.Collections;
using Welvevik.MODEL.DapperDTO;
using CustomerDTO = Welvevik.MODEL.DTO.CustomerDTO;

#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class CustomersForm

    {
        /// <summary>
        /// Every rejecting branch below ends with return, so each click reports at most one problem
        /// and writes nothing until the end. Checks that only read editors come first; checks that
        /// query the database come after all of them.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // _Error is cleared at the start of every click. Each failing check sets it to true
            // just before it returns.
            _Error = false;
            // Convert.ToString returns an empty string for a null EditValue, so this Trim and the
            // others below never run on null. A blank mobile is allowed and skips both mobile
            // checks.
            if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() != "")
            {
                // The length is tested before the prefix, so the Substring(0, 2) below always has
                // at least two characters to read. For example, a 10-digit "0912345678" stops
                // here, while the 11-digit "09123456789" goes on to the prefix test.
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim().Length != 11)
                {
                    XtraMessageBox.Show(this, "تعداد ارقام شماره موبایل صحیح نیست");
                    _Error = true;
                    return;
                }

                // After the length test, the first two characters must be "09". For example,
                // "19123456789" has the right length but is rejected here.
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim().Substring(0, 2) != "09")
                {
                    XtraMessageBox.Show(this, "شماره موبایل معتبر نیست");
                    _Error = true;
                    return;
                }
            }

            // A blank code skips this validation for every type. Failures here mark the editor
            // through dxErrorProvider and show no message box.
            if (Convert.ToString(textEdit_NationCode.EditValue).Trim() != "")
            {
                // The rule depends on the selected type index. Indexes 3 and 4 accept any text.
                // Index 0, and any unlisted index such as -1 when nothing is selected, go through
                // m_CommonDA.Check_NationCode. Index 1 goes through Check_ShenasehMelli, and index
                // 2 needs exactly 11 characters. The same index is stored later as
                // Cust_Data.KharidarType.
                switch (comboBoxEdit_KharidarType.SelectedIndex)
                {
                    case 3: //اتباع خارجی
                        break;
                    case 4: //سازمان هر کشوری غیر از ایران
                        break;

                    case 0://حقیقی
                        if (!m_CommonDA.Check_NationCode(Convert.ToString(textEdit_NationCode.EditValue).Trim()))
                        {
                            dxErrorProvider1.SetError(textEdit_NationCode, "کد ملی وارد شده معتبر نمی باشد");
                            _Error = true;
                            return;
                        }

                        break;

                    case 1:// حقوقی
                        if (!m_CommonDA.Check_ShenasehMelli(Convert.ToString(textEdit_NationCode.EditValue).Trim()))
                        {
                            dxErrorProvider1.SetError(textEdit_NationCode, "شناسه ملی وارد شده معتبر نمی باشد");
                            _Error = true;
                            return;
                        }
                        break;

                    case 2:// مشارکت مدنی
                        // Only the length is tested for index 2, so any 11 characters pass here,
                        // whether or not they are digits.
                        if (Convert.ToString(textEdit_NationCode.EditValue).Trim().Length != 11)
                        {
                            dxErrorProvider1.SetError(textEdit_NationCode, "کد اقتصادی مشارکت مدنی در سامانه مودیان 11 رقم و عموما با عدد 6 شروع میشود");
                            _Error = true;
                            return;
                        }
                        break;
                    // Reached for -1 (no selection) or any index above 4, and treated the same way
                    // as index 0.
                    default:
                        if (!m_CommonDA.Check_NationCode(Convert.ToString(textEdit_NationCode.EditValue).Trim()))
                        {
                            dxErrorProvider1.SetError(textEdit_NationCode, "کد ملی وارد شده معتبر نمی باشد");
                            _Error = true;
                            return;
                        }
                        break;
                }

            }

            // At least one of the two name editors must hold non-blank text. When both are blank,
            // both editors are marked and the tab control switches to page 0.
            if (Convert.ToString(textEdit_FirstName.EditValue).Trim() != ""
                || Convert.ToString(textEdit_LastName.EditValue).Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_FirstName, "نام یا نام خانوادگی طرف حساب اجباری است");
                dxErrorProvider1.SetError(textEdit_LastName, "نام یا نام خانوادگی طرف حساب اجباری است");
                xtraTabControl1.SelectedTabPageIndex = 0;
                return;
            }

            // A blank code is rejected before the numeric test, so the conversion below never sees
            // an empty string.
            if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_CustomerCode, "کد طرف حساب اجباری است");
                return;
            }

            // The value is converted only as a test, and the result is discarded. Convert.ToInt64
            // throws for text that is not a whole number, such as "12a", and for values beyond the
            // Int64 range. In both cases the exception text is shown, then a fixed message. "0012"
            // passes, and CustomerCode is still stored as the editor text, not as a number.
            try
            {
                Convert.ToInt64(textEdit_CustomerCode.EditValue);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
                XtraMessageBox.Show(this, "کد طرف حساب فقط عدد باشد");
                return;
            }

            // SellTypeId is later read from this lookup with Convert.ToInt32, so a selection is
            // required here. The tab control switches to page 2 when it is missing.
            if (lookUpEdit_ForoshType.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_ForoshType, "لطفا ، یک نوع قیمت فروش تعریف نمایید");
                _Error = true;
                xtraTabControl1.SelectedTabPageIndex = 2;
                return;
            }

            // These account-code checks apply only to new records with UseBedBesForCustomer on.
            // Edits skip them. In layout 0 the Moien editor alone carries the code. In layout 1 a
            // Moien plus a four-character Tafzili code is needed. A setting value other than 0 or
            // 1 matches none of the tests.
            if (UseBedBesForCustomer && NewMode)
            {
                // At least one of the two sides must be ticked before its code fields are checked.
                if (checkEdit_BedCode.Checked == false && checkEdit_BesCode.Checked == false)
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }

                // Layout 0 on the Bed side: the Moien editor must be non-blank and hold at least
                // four characters.
                if (checkEdit_BedCode.Checked == true && UseMoeinTafziliBed == 0 && Convert.ToString(textEdit_MoienCodeBed.EditValue).Trim() == "")
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }

                if (checkEdit_BedCode.Checked == true && UseMoeinTafziliBed == 0 && Convert.ToString(textEdit_MoienCodeBed.EditValue).Trim().Length < 4)
                {
                    XtraMessageBox.Show(this, "کد معین باید چهار رقم باشد ");
                    _Error = true;
                    return;
                }

                // Layout 1 on the Bed side, checked in this order: the Tafzili code is non-blank,
                // at least four characters, not "0000", and the Moien editor holds at least four
                // characters.
                if (checkEdit_BedCode.Checked == true && UseMoeinTafziliBed == 1 && Convert.ToString(textEdit_TafziliCodeBed.EditValue).Trim() == "")
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }

                if (checkEdit_BedCode.Checked == true && UseMoeinTafziliBed == 1 && Convert.ToString(textEdit_TafziliCodeBed.EditValue).Trim().Length < 4)
                {
                    XtraMessageBox.Show(this, "کد تفضیلی باید چهار رقم باشد ");
                    _Error = true;
                    return;
                }

                if (checkEdit_BedCode.Checked == true && UseMoeinTafziliBed == 1 && Convert.ToString(textEdit_TafziliCodeBed.EditValue).Trim() == "0000")
                {
                    XtraMessageBox.Show(this, "کد تفضیلی نباید 0000 باشد ");
                    _Error = true;
                    return;
                }

                if (checkEdit_BedCode.Checked == true && UseMoeinTafziliBed == 1 && Convert.ToString(textEdit_MoienCodeBed.EditValue).Trim().Length < 4)
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }

                // The Bes side repeats the same sequence, driven by UseMoeinTafziliBes and the Bes
                // editors.
                if (checkEdit_BesCode.Checked == true && UseMoeinTafziliBes == 0 && Convert.ToString(textEdit_MoienCodeBes.EditValue).Trim() == "")
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }

                if (checkEdit_BesCode.Checked == true && UseMoeinTafziliBes == 0 && Convert.ToString(textEdit_MoienCodeBes.EditValue).Trim().Length < 4)
                {
                    XtraMessageBox.Show(this, "کد معین باید چهار رقم باشد ");
                    _Error = true;
                    return;
                }

                if (checkEdit_BesCode.Checked == true && UseMoeinTafziliBes == 1 && Convert.ToString(textEdit_TafziliCodeBes.EditValue).Trim() == "")
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }

                if (checkEdit_BesCode.Checked == true && UseMoeinTafziliBes == 1 && Convert.ToString(textEdit_TafziliCodeBes.EditValue).Trim().Length < 4)
                {
                    XtraMessageBox.Show(this, "کد تفضیلی باید چهار رقم باشد ");
                    _Error = true;
                    return;
                }

                if (checkEdit_BesCode.Checked == true && UseMoeinTafziliBes == 1 && Convert.ToString(textEdit_TafziliCodeBes.EditValue).Trim() == "0000")
                {
                    XtraMessageBox.Show(this, "کد تفضیلی نباید 0000 باشد ");
                    _Error = true;
                    return;
                }

                if (checkEdit_BesCode.Checked == true && UseMoeinTafziliBes == 1 && Convert.ToString(textEdit_MoienCodeBes.EditValue).Trim().Length < 4)
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true;
                    return;
                }

                // Reaching this line means every applicable code check passed for both sides.
                _Error = false;
            }
            else
                if (checkEdit_BedCode.Checked == false && checkEdit_BesCode.Checked == false && NewMode == true)
            {
                XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                _Error = true;
                return;
            }

            // TarefDc says whether the save may go ahead. It starts true and turns false on a No
            // answer to a duplicate prompt or on a duplicate code. While it is false, the later
            // duplicate checks and the save itself are skipped without any further message.
            bool TarefDc = true;

            // Looks for rows whose FirstName and LastName both equal the raw editor text. Single
            // quotes are doubled so the value stays inside the SQL literal; ab'c is sent as ab''c.
            // The query runs in both modes, but the prompt appears only for new records.
            if (((IList<CustomerDTO>)m_CustomerDA.FindDTO(" where FirstName='" + Convert.ToString(textEdit_FirstName.EditValue).Replace("'", "''") + "' AND LastName='" + Convert.ToString(textEdit_LastName.EditValue).Replace("'", "''") + "'")).Count > 0 && NewMode)
            {
                if (XtraMessageBox.Show("نام و نام خانوادگی این شخص تکراری است . آیا ثبت شود ؟",
                                      " ",
                                      System.Windows.Forms.MessageBoxButtons.YesNo,
                                      System.Windows.Forms.MessageBoxIcon.Question,
                                      System.Windows.Forms.MessageBoxDefaultButton.Button1)
                    ==
                    System.Windows.Forms.DialogResult.Yes)
                {
                    TarefDc = true;
                }
                else
                {
                    TarefDc = false;
                }
            }


            // These SanadDetail checks run for new and edited records alike. The Bed and Bes sides
            // are checked independently, and the first match stops the save with a warning. In
            // layout 0 they look for rows on col_Code 103 or 401 with empty Moien and Tafzili
            // codes. In layout 1 they look for rows on the chosen Moien code with an empty Tafzili
            // code.
            SanadDetailDA m_SanadDetailDA = new SanadDetailDA();

            IList<SanadDetailDTO> m_SanadDetailDTOList = new List<SanadDetailDTO>();
            string LastMessage = "";

            if (checkEdit_BedCode.Checked && UseMoeinTafziliBed == 0)
            {
                m_SanadDetailDTOList = m_SanadDetailDA.FindDTO(" where col_Code='103' and Moien_Code='' and Tafzili_Code='' ");
                LastMessage = "بعلت وارد کردن سند برای حساب کل بدهکاران/ بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (m_SanadDetailDTOList.Count > 0)
                {
                    _Error = true;
                    XtraMessageBox.Show(LastMessage, "",
                                                                  System.Windows.Forms.MessageBoxButtons.OK,
                                                                  System.Windows.Forms.MessageBoxIcon.Warning,
                                                                  MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else if (checkEdit_BedCode.Checked && UseMoeinTafziliBed == 1)
            {
                // In layout 1 the editor normally holds the three-character col code followed by
                // the four-character Moien code, as filled in further down. A 7-character value
                // keeps only its last four characters. Any other length is sent to the query
                // unchanged.
                string Shen3Raghami2ofMoienCode = Convert.ToString(textEdit_MoienCodeBed.EditValue);
                if (Convert.ToString(textEdit_MoienCodeBed.EditValue).Length == 7)
                {
                    Shen3Raghami2ofMoienCode = Convert.ToString(textEdit_MoienCodeBed.EditValue).Substring(3, 4);// به عنوان مثال اگر کد 1030104 باشد ، فقط عدد 0104 باقی می ماند
                }

                m_SanadDetailDTOList = m_SanadDetailDA.FindDTO(" where col_Code='103' and Moien_Code='" + Shen3Raghami2ofMoienCode.Replace("'", "''") + "' and Tafzili_Code='' ");
                LastMessage = "بعلت وارد کردن سند برای حساب معین بدهکاران/ بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (m_SanadDetailDTOList.Count > 0)
                {
                    _Error = true;
                    XtraMessageBox.Show(LastMessage, "",
                                                                  System.Windows.Forms.MessageBoxButtons.OK,
                                                                  System.Windows.Forms.MessageBoxIcon.Warning,
                                                                  MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // Separate from the Bed chain above, so when both sides are ticked, both are checked
            // in turn.
            if (checkEdit_BesCode.Checked && UseMoeinTafziliBes == 0)
            {
                m_SanadDetailDTOList = m_SanadDetailDA.FindDTO(" where col_Code='401' and Moien_Code='' and Tafzili_Code='' ");
                LastMessage = "بعلت وارد کردن سند برای حساب کل بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (m_SanadDetailDTOList.Count > 0)
                {
                    _Error = true;
                    XtraMessageBox.Show(LastMessage, "",
                                                                  System.Windows.Forms.MessageBoxButtons.OK,
                                                                  System.Windows.Forms.MessageBoxIcon.Warning,
                                                                  MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else if (checkEdit_BesCode.Checked && UseMoeinTafziliBes == 1)
            {
                // Same trimming for the Bes editor: "4010203" becomes "0203" before the query.
                string Shen3Raghami2ofMoienCode = Convert.ToString(textEdit_MoienCodeBes.EditValue);
                if (Convert.ToString(textEdit_MoienCodeBes.EditValue).Length == 7)
                {
                    Shen3Raghami2ofMoienCode = Convert.ToString(textEdit_MoienCodeBes.EditValue).Substring(3, 4);
                }
                m_SanadDetailDTOList = m_SanadDetailDA.FindDTO(" where col_Code='401' and Moien_Code='" + Shen3Raghami2ofMoienCode.Replace("'", "''") + "' and Tafzili_Code='' ");
                LastMessage = "بعلت وارد کردن سند برای حساب معین بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (m_SanadDetailDTOList.Count > 0)
                {
                    _Error = true;
                    XtraMessageBox.Show(LastMessage, "",
                                                                  System.Windows.Forms.MessageBoxButtons.OK,
                                                                  System.Windows.Forms.MessageBoxIcon.Warning,
                                                                  MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // A duplicate code blocks the save outright, while a duplicate mobile only asks the
            // user. The whole block is skipped if the name prompt was answered No.
            if (TarefDc)
            {
                if (NewMode)
                {
                    // For a new record, any row with the same CustomerCode text counts as a
                    // duplicate. The quotes are doubled as in the name query.
                    if (((IList<CustomerDTO>)m_CustomerDA.FindDTO(" where CustomerCode='" + Convert.ToString(textEdit_CustomerCode.EditValue).Replace("'", "''") + "'")).Count > 0)
                    {
                        TarefDc = false;
                        XtraMessageBox.Show("کد این شخص تکراری است . لطفا کد را تغییر دهید",
                                                          " ",
                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                          System.Windows.Forms.MessageBoxIcon.Warning,
                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // The mobile lookup runs only when the editor is not blank. A No answer sets
                    // TarefDc to false, and nothing is saved.
                    if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() != ""
                        && ((IList<CustomerDTO>)m_CustomerDA.FindDTO(" where OfficeMobile='" + Convert.ToString(textEdit_OfficeMobile.EditValue).Replace("'", "''") + "'")).Count > 0
                        )
                    {
                        if (XtraMessageBox.Show("موبایل این شخص تکراری است . آیا ثبت شود ؟",
                                              " ",
                                              System.Windows.Forms.MessageBoxButtons.YesNo,
                                              System.Windows.Forms.MessageBoxIcon.Question,
                                              System.Windows.Forms.MessageBoxDefaultButton.Button1)
                            ==
                            System.Windows.Forms.DialogResult.Yes)
                        {
                            TarefDc = true;
                        }
                        else
                        {
                            TarefDc = false;
                        }
                    }
                }
                else
                {
                    // When editing, the record's own row is excluded by CustomerId, so keeping an
                    // unchanged code or mobile is not reported as a duplicate.
                    if (((IList<CustomerDTO>)m_CustomerDA.FindDTO(" where CustomerId <> " + Cust_Data.CustomerId
                        + " AND CustomerCode='" + Convert.ToString(textEdit_CustomerCode.EditValue).Replace("'", "''") + "'")).Count > 0)
                    {
                        TarefDc = false;
                        XtraMessageBox.Show("کد این شخص تکراری است . لطفا کد را تغییر دهید",
                                                          " ",
                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                          System.Windows.Forms.MessageBoxIcon.Warning,
                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() != ""
                        && ((IList<CustomerDTO>)m_CustomerDA.FindDTO(" where CustomerId <> " + Cust_Data.CustomerId
                        + " AND OfficeMobile='" + Convert.ToString(textEdit_OfficeMobile.EditValue).Replace("'", "''") + "'")).Count > 0
                        )
                    {
                        if (XtraMessageBox.Show("موبایل این شخص تکراری است . آیا ثبت شود ؟",
                                              " ",
                                              System.Windows.Forms.MessageBoxButtons.YesNo,
                                              System.Windows.Forms.MessageBoxIcon.Question,
                                              System.Windows.Forms.MessageBoxDefaultButton.Button1)
                            ==
                            System.Windows.Forms.DialogResult.Yes)
                        {
                            TarefDc = true;
                        }
                        else
                        {
                            TarefDc = false;
                        }
                    }
                }
            }
            // The save below needs _Error to be clear and TarefDc to be still true.
            if (!_Error)
            {
                if (TarefDc)
                {
                    // Permission is checked only for edits. A record flagged by _IsFirstDoreh
                    // needs EditCustomerFirstDoreh or SuperVisor, and any other record needs
                    // EditCustomer or SuperVisor. New records pass without a permission check
                    // here.
                    if (!NewMode)
                    {
                        if (_IsFirstDoreh)
                        {
                            if (!HomePageForm.CurrentUser_Data.EditCustomerFirstDoreh && !HomePageForm.CurrentUser_Data.SuperVisor)
                            {
                                XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                        else if (!HomePageForm.CurrentUser_Data.EditCustomer && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                            return;
                        }
                    }

                    int m_LastCustomerId = Cust_Data.CustomerId;

                    // From here on, every editor is copied into Cust_Data. Free-text fields pass
                    // through SafeFarsiStr. Codes, phone numbers, e-mail and similar values are
                    // stored as typed.
                    Cust_Data.CustomerCode = SafeFarsiStr(Convert.ToString(textEdit_CustomerCode.EditValue));
                    Cust_Data.FirstName = SafeFarsiStr(Convert.ToString(textEdit_FirstName.EditValue));
                    Cust_Data.LastName = SafeFarsiStr(Convert.ToString(textEdit_LastName.EditValue));

                    // If the cleaned first name is empty, FullName is just the cleaned last name.
                    // Otherwise first and last are joined with one space and then cleaned, so "A"
                    // and "B" give "A B".
                    if (Cust_Data.FirstName == "")
                        Cust_Data.FullName = SafeFarsiStr(Convert.ToString(textEdit_LastName.EditValue));
                    else
                        Cust_Data.FullName = SafeFarsiStr(Convert.ToString(textEdit_FirstName.EditValue) + " " + Convert.ToString(textEdit_LastName.EditValue));

                    Cust_Data.Address = SafeFarsiStr(Convert.ToString(textEdit_Address.EditValue));
                    Cust_Data.Job = SafeFarsiStr(Convert.ToString(textEdit_Job.EditValue));
                    Cust_Data.CodePosti = Convert.ToString(textEdit_CodePosti.EditValue);
                    Cust_Data.OfficeTel = Convert.ToString(textEdit_OfficeTel.EditValue);
                    Cust_Data.OfficeMobile = Convert.ToString(textEdit_OfficeMobile.EditValue);
                    Cust_Data.Description = SafeFarsiStr(Convert.ToString(buttonEdit_Description.EditValue));
                    Cust_Data.AliasName = SafeFarsiStr(Convert.ToString(textEdit_AliasName.EditValue));
                    Cust_Data.EconomicCode = Convert.ToString(textEdit_EconomicCode.EditValue);
                    // Convert.ToDateTime, Convert.ToDecimal and Convert.ToInt32 turn a null
                    // EditValue into DateTime.MinValue, 0 and 0.
                    Cust_Data.ContactDate = Convert.ToDateTime(dateEdit_ContactDate.EditValue);
                    Cust_Data.NationCode = Convert.ToString(textEdit_NationCode.EditValue);
                    Cust_Data.FaxNo = Convert.ToString(textEdit_FaxNo.EditValue);
                    Cust_Data.Email = Convert.ToString(textEdit_Email.EditValue);
                    Cust_Data.WebSite = Convert.ToString(textEdit_WebSite.EditValue);
                    Cust_Data.ConnectCustName = SafeFarsiStr(Convert.ToString(textEdit_ConnectCustName.EditValue));
                    Cust_Data.ConnectCustTel = Convert.ToString(textEdit_ConnectCustTel.EditValue);
                    Cust_Data.ConnectCustMobile = Convert.ToString(textEdit_ConnectCustMobile.EditValue);
                    Cust_Data.TakhfifPersent = Convert.ToDecimal(textEdit_PercentDiscount.EditValue);
                    Cust_Data.MohlatTasviyeh = Convert.ToInt32(textEdit_MohlatTasviyeh.EditValue);
                    Cust_Data.Etebar = Convert.ToDecimal(textEdit_HaddeEtebar.EditValue);
                    Cust_Data.FactOutOfEtebar = checkEdit_FactOutOfEtebar.Checked;
                    Cust_Data.NoNesieh = checkEdit_NoNesieh.Checked;

                    // The label text decides the sign of the opening balance. When it equals the
                    // literal shown, the amount is stored negated, so 500 is saved as -500. With
                    // any other label text, 500 stays 500.
                    if (labelControl_FirstBedBesTashkhis.Text == "بستانکار")
                    {
                        Cust_Data.FirstBedBes = -1 * Convert.ToDecimal(buttonEdit_FirstBedBes.EditValue);
                    }
                    else
                    {
                        Cust_Data.FirstBedBes = Convert.ToDecimal(buttonEdit_FirstBedBes.EditValue);
                    }

                    Cust_Data.Kharid = checkEdit_Kharid.Checked;
                    // Stores the same index that picked the validation rule for the national code,
                    // or -1 when nothing is selected. ForoshandehType below is stored the same
                    // way.
                    Cust_Data.KharidarType = comboBoxEdit_KharidarType.SelectedIndex;
                    Cust_Data.Foroosh = checkEdit_Foroosh.Checked;
                    Cust_Data.ForoshandehType = comboBoxEdit_ForoshandehType.SelectedIndex;
                    Cust_Data.Personel = checkEdit_Personel.Checked;
                    Cust_Data.Vaseteh = checkEdit_Vaseteh.Checked;
                    Cust_Data.IsActive = checkEdit_IsActive.Checked;
                    Cust_Data.IsMalek = checkEdit_IsMalek.Checked;
                    Cust_Data.IsSaken = checkEdit_IsSaken.Checked;

                    // Melliyat is true only when index 1 is selected, and false otherwise.
                    if (radioGroup_Melliayat.SelectedIndex == 1)
                    { Cust_Data.Melliyat = true; }
                    else
                    { Cust_Data.Melliyat = false; }

                    // The image is written in its RawFormat, so the bytes keep the format the
                    // image already has. If Save throws, the user is told, Picture becomes null,
                    // and the rest of the save still continues.
                    if (pictureEdit_Picture.Image != null)
                    {
                        MemoryStream mStream = new
                         MemoryStream();
                        try
                        {
                            // ToArray copies only the image data that was written to the stream.
                            pictureEdit_Picture.Image.Save(mStream, pictureEdit_Picture.Image.RawFormat);
                            Cust_Data.Picture = mStream.ToArray();
                            mStream.Close();
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                            Cust_Data.Picture = (byte[])null;
                        }
                    }
                    else
                    {
                        Cust_Data.Picture = (byte[])null;
                    }

                    // The signature image is handled the same way. A failure nulls only
                    // DigitalSignature.
                    if (pictureEdit_DigitalSignature.Image != null)
                    {
                        MemoryStream mStream = new
                           MemoryStream();
                        try
                        {
                            pictureEdit_DigitalSignature.Image.Save(mStream, pictureEdit_DigitalSignature.Image.RawFormat);
                            Cust_Data.DigitalSignature = mStream.ToArray();
                            mStream.Close();
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا تصویر مناسب برای امضای دیجیتال انتخاب کنید " + ex.Message);
                            Cust_Data.DigitalSignature = (byte[])null;
                        }
                    }
                    else
                    {
                        Cust_Data.DigitalSignature = (byte[])null;
                    }

                    // CityCode falls back to 0 when no city is selected.
                    if (lookUpEdit_City.EditValue != null)
                    {
                        Cust_Data.CityCode = Convert.ToInt32(lookUpEdit_City.EditValue);
                    }
                    else
                    {
                        Cust_Data.CityCode = 0;
                    }

                    // MalekId keeps a selection only while IsSaken is ticked. Unticked, or ticked
                    // with no selection, it is stored as 0.
                    if (!checkEdit_IsSaken.Checked)
                    {
                        Cust_Data.MalekId = 0;
                    }
                    else
                        if (lookUpEdit_Malek.EditValue != null)
                    {
                        Cust_Data.MalekId = Convert.ToInt32(lookUpEdit_Malek.EditValue);
                    }
                    else
                    {
                        Cust_Data.MalekId = 0;
                    }


                    Cust_Data.Porsant = Convert.ToDecimal(textEdit_SahmVaseteh.EditValue);
                    Cust_Data.InBlackList = checkEdit_InBlackList.Checked;

                    // For these lookups, an empty selection leaves the property untouched, so
                    // Cust_Data keeps whatever value it already held. Unlike CityCode and MalekId,
                    // they are not reset to 0.
                    if (lookUpEdit_VasetehGroup.EditValue != null)
                    {
                        Cust_Data.VasetehGroupId = Convert.ToInt32(lookUpEdit_VasetehGroup.EditValue);
                    }

                    if (lookUpEdit_CustomerGroup.EditValue != null)
                    {
                        Cust_Data.CustomerGroupId = Convert.ToInt32(lookUpEdit_CustomerGroup.EditValue);
                    }

                    if (lookUpEdit_CustomerWorkType.EditValue != null)
                    {
                        Cust_Data.CustomerWorkTypeId = Convert.ToInt32(lookUpEdit_CustomerWorkType.EditValue);
                    }

                    if (lookUpEdit_CustomerWork.EditValue != null)
                    {
                        Cust_Data.CustomerWorkId = Convert.ToInt32(lookUpEdit_CustomerWork.EditValue);
                    }

                    if (lookUpEdit_PakhshCenter.EditValue != null)
                    {
                        Cust_Data.PakhshCenterId = Convert.ToInt32(lookUpEdit_PakhshCenter.EditValue);
                    }

                    // RegionId comes from lookUpEdit_Region unless _Kit contains "PakhsheSard", in
                    // which case lookUpEdit_RegionPakhsh supplies it. In both cases an empty
                    // lookup leaves RegionId unchanged.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                    {
                        if (lookUpEdit_Region.EditValue != null)
                        {
                            Cust_Data.RegionId = Convert.ToInt32(lookUpEdit_Region.EditValue);
                        }
                    }
                    else
                    {
                        if (lookUpEdit_RegionPakhsh.EditValue != null)
                        {
                            Cust_Data.RegionId = Convert.ToInt32(lookUpEdit_RegionPakhsh.EditValue);
                        }
                    }

                    if (lookUpEdit_PakhshZone.EditValue != null)
                    {
                        Cust_Data.PakhshZoneId = Convert.ToInt32(lookUpEdit_PakhshZone.EditValue);
                    }

                    if (lookUpEdit_Masir.EditValue != null)
                    {
                        Cust_Data.MasirId = Convert.ToInt32(lookUpEdit_Masir.EditValue);
                    }

                    // VasetehCode and VasetehPorsant are set together. With no selection, both are
                    // cleared to 0, whatever textEdit_VasetehPorsant holds.
                    if (lookUpEdit_Vaseteh.EditValue != null)
                    {
                        Cust_Data.VasetehCode = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                        Cust_Data.VasetehPorsant = Convert.ToDecimal(textEdit_VasetehPorsant.EditValue);
                    }
                    else
                    {
                        Cust_Data.VasetehCode = 0;
                        Cust_Data.VasetehPorsant = 0;
                    }

                    // The earlier null check on this lookup guarantees a selection here.
                    Cust_Data.SellTypeId = Convert.ToInt32(lookUpEdit_ForoshType.EditValue);

                    // افزودن حسابهای بانکی

                    Cust_Data.CustBankAccount.Clear();
                    // Cust_Data.CustBankAccount has just been cleared and is rebuilt from the grid
                    // on every save, so it ends up holding exactly the accounts the grid rows
                    // name. Each AccountId is reloaded through m_BankAccountsDA.GetById, and the
                    // returned object is added.
                    for (int i = 0; i < gridView_BankAccount.RowCount; i++)
                    {
                        int k = i;
                        // Only handles that are real data rows are read, so group rows and the
                        // special grid handles are never passed to GetRowCellValue.
                        if ((k != DevExpress.XtraGrid.GridControl.InvalidRowHandle) &&
                            (k != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) &&//filter row
                            (gridView_BankAccount.IsDataRow(k)))
                        {
                            Int32 j = Convert.ToInt32(gridView_BankAccount.GetRowCellValue(i, "AccountId"));
                            BankAccountsDATA m_BankAccountsData = m_BankAccountsDA.GetById(j);
                            Cust_Data.CustBankAccount.Add(m_BankAccountsData);
                        }
                    }
                    Cust_Data.PriceByLastKharid = checkEdit_PriceByLastKharid.Checked;
                    Cust_Data.NoNesieh = checkEdit_NoNesieh.Checked;
                    Cust_Data.SendSms = checkEdit_Sms.Checked;
                    Cust_Data.SmsToMobileJanebi = checkEdit_SmsToMobileJanebi.Checked;
                    Cust_Data.UseSMSTankYou = checkEdit_SMSTankYou.Checked;
                    Cust_Data.RemoteOrderRamz = Convert.ToString(textEdit_RemoteOrderRamz.EditValue);
                    Cust_Data.Mobile2 = Convert.ToString(textEdit_Mobile2.EditValue);
                    Cust_Data.Mobile3 = Convert.ToString(textEdit_Mobile3.EditValue);
                    Cust_Data.Reserve1 = Convert.ToString(textEdit_Reserve1.EditValue);
                    Cust_Data.Reserve2 = Convert.ToString(textEdit_Reserve2.EditValue);
                    Cust_Data.Reserve3 = Convert.ToString(textEdit_Reserve3.EditValue);
                    Cust_Data.Reserve4 = Convert.ToString(textEdit_Reserve4.EditValue);

                    // The three BesInMarkaz codes are cleared to empty on every save, new or
                    // edited.
                    Cust_Data.Col_Code_BesInMarkaz = "";
                    Cust_Data.Moien_Code_BesInMarkaz = "";
                    Cust_Data.Tafzili_Code_BesInMarkaz = "";
                    Cust_Data.ShakhsType = radioGroup_ShakhsType.SelectedIndex;
                    Cust_Data.HasBirthDay = checkEdit_HasBirthDay.Checked;
                    // With HasBirthDay ticked, the dateEdit text is read as a Shamsi date and
                    // converted by m_CommonDA. Otherwise DateTime.MinValue is stored.
                    if (Cust_Data.HasBirthDay)
                    {
                        Cust_Data.BirthDay = m_CommonDA.ShamsiToMiladi(dateEdit_BirthDay.Text);
                    }
                    else
                    {
                        Cust_Data.BirthDay = DateTime.MinValue;
                    }
                    // Set to the current user on both the insert and the update path.
                    Cust_Data.CreateByUserId = HomePageForm.CurrentUser_Data.UserId;



                    Cust_Data.CustomerType = Convert.ToString(textEdit_CustomerType.EditValue); // نوع مشتری

                    xtraTabControl1.SelectedTabPageIndex = 0;

                    // For a new record all six account codes are cleared first, so a side whose
                    // checkbox is off is saved with empty codes.
                    if (NewMode)
                    {
                        Cust_Data.Col_Code_Bed = "";
                        Cust_Data.Moien_Code_Bed = "";
                        Cust_Data.Tafzili_Code_Bed = "";

                        Cust_Data.Col_Code_Bes = "";
                        Cust_Data.Moien_Code_Bes = "";
                        Cust_Data.Tafzili_Code_Bes = "";

                        if (UseBedBesForCustomer)
                        {
                            // The col codes are fixed: 103 for the Bed side and 401 for the Bes
                            // side.
                            if (checkEdit_BedCode.Checked == true)
                            {
                                Cust_Data.Col_Code_Bed = "103";

                                if (UseMoeinTafziliBed == 1)
                                {
                                    // Substring(3) drops the 3-digit col-code prefix that the
                                    // editor shows. For example, 1030104 is stored as 0104. A
                                    // value shorter than 4 characters is refused above.
                                    Cust_Data.Moien_Code_Bed = Convert.ToString(textEdit_MoienCodeBed.EditValue).Substring(3);
                                    Cust_Data.Tafzili_Code_Bed = Convert.ToString(textEdit_TafziliCodeBed.EditValue);
                                }
                                else
                                {
                                    // Layout 0 stores the Moien editor text as it is, for example
                                    // a value proposed by RetMaxMoienCode, with no Tafzili code.
                                    Cust_Data.Moien_Code_Bed = Convert.ToString(textEdit_MoienCodeBed.EditValue);
                                    Cust_Data.Tafzili_Code_Bed = "";
                                }
                            }

                            // The Bes side follows the same rules against col 401 and
                            // UseMoeinTafziliBes.
                            if (checkEdit_BesCode.Checked == true)
                            {
                                Cust_Data.Col_Code_Bes = "401";

                                if (UseMoeinTafziliBes == 1)
                                {
                                    // As on the Bed side, "4010203" is stored as Moien "0203",
                                    // together with the Tafzili editor text.
                                    Cust_Data.Moien_Code_Bes = Convert.ToString(textEdit_MoienCodeBes.EditValue).Substring(3);
                                    Cust_Data.Tafzili_Code_Bes = Convert.ToString(textEdit_TafziliCodeBes.EditValue);
                                }
                                else
                                {
                                    Cust_Data.Moien_Code_Bes = Convert.ToString(textEdit_MoienCodeBes.EditValue);
                                    Cust_Data.Tafzili_Code_Bes = "";
                                }
                            }
                        }
                        else
                        {
                            Cust_Data.Col_Code_Bed = "103";
                            Cust_Data.Moien_Code_Bed = Convert.ToString(textEdit_MoienCodeBed.EditValue);
                            Cust_Data.Tafzili_Code_Bed = "";
                        }

                        // InsertByDapper returns the new id, which is exposed through
                        // LastDefinedCustomerId. The insert path then goes straight to the form
                        // reset at the end, without the code-editor setup that follows an edit.
                        int m_Customerid = m_CustomerDA.InsertByDapper(Cust_Data);
                        LastDefinedCustomerId = m_Customerid;
                    }
                    else
                    {
                        int m_ChangeByAnotherUser = 0;

                        // The update stamps the current user, a date and a time. The date is
                        // turned into a Shamsi string and back through m_CommonDA, and the time of
                        // day comes separately from CurrentTimeLong.
                        Cust_Data.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                        string ShamsiTarikh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        Cust_Data.LastUpdateDate = m_CommonDA.ShamsiToMiladi(ShamsiTarikh);
                        Cust_Data.LastUpdateTime = m_CommonDA.CurrentTimeLong();

                        // m_ChangeByAnotherUser reports the outcome: 0 means saved, -1 means the
                        // row was deleted in the meantime, and any other value means another user
                        // changed it. Both failure cases return and leave the form as it is.
                        m_CustomerDA.Update(Cust_Data, out m_ChangeByAnotherUser);

                        // -1 is excluded here, so the deletion case reaches its own message below.
                        if (m_ChangeByAnotherUser != 0 && m_ChangeByAnotherUser != -1)
                        {
                            XtraMessageBox.Show(this,
                                                              "طرف حساب مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح طرف حساب ، فرم مربوطه را مجددا باز نمایید",
                                                              "خطای شبکه ");
                            return;
                        }
                        if (m_ChangeByAnotherUser == -1)
                        {
                            XtraMessageBox.Show(this,
                                                              "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ",
                                                              "خطای شبکه ");
                            return;
                        }

                        // When an existing record is no longer an intermediary, its intermediary
                        // data is deleted once the update has succeeded.
                        if (!checkEdit_Vaseteh.Checked)
                        {
                            m_CustomerDA.DelVaseteh(Cust_Data.CustomerId);
                        }

                        // After a successful edit the form switches to NewMode, so the next save
                        // inserts a new record. The editors below are prepared for that new entry.
                        LastDefinedCustomerId = Cust_Data.CustomerId;
                        m_LastCustomerId = Cust_Data.CustomerId;
                        NewMode = true;
                        // Refills the Bed and Bes code editors for the next new record according
                        // to the layout settings, starting each from blank.
                        if (UseBedBesForCustomer)
                        {
                            textEdit_MoienCodeBed.EditValue = "";
                            textEdit_TafziliCodeBed.EditValue = "";
                            if (UseMoeinTafziliBed == 0)
                            {
                                // Layout 0 proposes the next Moien code under 103 from
                                // RetMaxMoienCode and hides the lookup and Tafzili controls.
                                textEdit_MoienCodeBed.EditValue = m_SarfaslDA.RetMaxMoienCode("103");
                                lookUpEdit_MoienBed.Visible = false;
                                labelControl_TafziliCodeBedTXT.Visible = false;
                                textEdit_TafziliCodeBed.Visible = false;
                            }
                            else
                            {
                                // Layout 1 binds the Moien lookup to rows of col 103 that have a
                                // Moien code, no Tafzili code and an empty Description, showing
                                // SarfaslName and keeping SarfaslId. The Moien editor is disabled,
                                // so the code comes only from the lookup.
                                IList<SarfaslSimpleDTO> MoeinList = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where Col_Code='103' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                                lookUpEdit_MoienBed.Properties.DataSource = MoeinList;
                                lookUpEdit_MoienBed.Properties.DisplayMember = "SarfaslName";
                                lookUpEdit_MoienBed.Properties.ValueMember = "SarfaslId";
                                textEdit_MoienCodeBed.Enabled = false;
                                lookUpEdit_MoienBed.Visible = true;
                                labelControl_TafziliCodeBedTXT.Visible = true;
                                textEdit_TafziliCodeBed.Visible = true;

                                // If a Moien is already selected, its Tafzili count is checked. A
                                // result below 9999, such as 9998, counts as having room: the
                                // Moien editor gets "103" plus the Moien code, and the Tafzili
                                // editor gets RetMaxTafziliCode. At 9999 or more, the list is
                                // searched instead.
                                if (lookUpEdit_MoienBed.EditValue != null)
                                {
                                    SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MoienBed.EditValue));

                                    if (m_SarfaslDA.RetMaxTafziliCodeInMoienCode("103", m_SarfaslDATA.Moien_Code) < 9999)
                                    {
                                        textEdit_MoienCodeBed.EditValue = "103" + m_SarfaslDATA.Moien_Code;
                                        textEdit_TafziliCodeBed.EditValue = m_SarfaslDA.RetMaxTafziliCode("103", m_SarfaslDATA.Moien_Code);
                                    }
                                    else
                                    {
                                        // With a single entry or none, there is nothing else to
                                        // try. The user is told to define a new Moien under 103,
                                        // and the form is closed.
                                        if (MoeinList.Count > 1)
                                        {
                                            // Every entry in the list is tried. If all of them
                                            // are full, the loop ends and no code is filled in.
                                            for (int i = 0; i < MoeinList.Count; i++)
                                            {
                                                m_SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(MoeinList[i].SarfaslId));
                                                if (m_SarfaslDA.RetMaxTafziliCodeInMoienCode("103", m_SarfaslDATA.Moien_Code) < 9999)
                                                {
                                                    lookUpEdit_MoienBed.EditValue = Convert.ToInt32(MoeinList[i].SarfaslId);
                                                    textEdit_MoienCodeBed.EditValue = "103" + m_SarfaslDATA.Moien_Code;
                                                    textEdit_TafziliCodeBed.EditValue = m_SarfaslDA.RetMaxTafziliCode("103", m_SarfaslDATA.Moien_Code);
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("کاربر گرامی : \n\nتعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است \nلطفا در سرفصل حسابداری 103 معین جدید تعریف نمایید", " ",
                                            System.Windows.Forms.MessageBoxButtons.OK,
                                            System.Windows.Forms.MessageBoxIcon.Hand,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                            MoeinList = null;
                                            this.Close();
                                        }

                                    }
                                }
                                MoeinList = null;
                            }

                            // The Bes editors go through the same setup against col 401 and
                            // UseMoeinTafziliBes.
                            textEdit_MoienCodeBes.EditValue = "";
                            textEdit_TafziliCodeBes.EditValue = "";
                            if (UseMoeinTafziliBes == 0)
                            {
                                textEdit_MoienCodeBes.EditValue = m_SarfaslDA.RetMaxMoienCode("401");
                                lookUpEdit_MoienBes.Visible = false;
                                labelControl_TafziliCodeBesTXT.Visible = false;
                                textEdit_TafziliCodeBes.Visible = false;
                            }
                            else
                            {
                                IList<SarfaslSimpleDTO> MoeinList = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where Col_Code='401' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                                lookUpEdit_MoienBes.Properties.DataSource = MoeinList;
                                lookUpEdit_MoienBes.Properties.DisplayMember = "SarfaslName";
                                lookUpEdit_MoienBes.Properties.ValueMember = "SarfaslId";
                                textEdit_MoienCodeBes.Enabled = false;
                                lookUpEdit_MoienBes.Visible = true;
                                labelControl_TafziliCodeBesTXT.Visible = true;
                                textEdit_TafziliCodeBes.Visible = true;

                                if (lookUpEdit_MoienBes.EditValue != null)
                                {
                                    SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MoienBes.EditValue));

                                    // Same capacity rule as the Bed side: a result below 9999
                                    // keeps the selected Moien and proposes "401" plus its code.
                                    if (m_SarfaslDA.RetMaxTafziliCodeInMoienCode("401", m_SarfaslDATA.Moien_Code) < 9999)
                                    {
                                        textEdit_MoienCodeBes.EditValue = "401" + m_SarfaslDATA.Moien_Code;
                                        textEdit_TafziliCodeBes.EditValue = m_SarfaslDA.RetMaxTafziliCode("401", m_SarfaslDATA.Moien_Code);
                                    }
                                    else
                                    {
                                        if (MoeinList.Count > 1)
                                        {
                                            for (int i = 0; i < MoeinList.Count; i++)
                                            {
                                                m_SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(MoeinList[i].SarfaslId));
                                                if (m_SarfaslDA.RetMaxTafziliCodeInMoienCode("401", m_SarfaslDATA.Moien_Code) < 9999)
                                                {
                                                    lookUpEdit_MoienBes.EditValue = Convert.ToInt32(MoeinList[i].SarfaslId);
                                                    textEdit_MoienCodeBes.EditValue = "401" + m_SarfaslDATA.Moien_Code;
                                                    textEdit_TafziliCodeBes.EditValue = m_SarfaslDA.RetMaxTafziliCode("401", m_SarfaslDATA.Moien_Code);
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("کاربر گرامی : \n\nتعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است \nلطفا در سرفصل حسابداری 401 معین جدید تعریف نمایید", " ",
                                            System.Windows.Forms.MessageBoxButtons.OK,
                                            System.Windows.Forms.MessageBoxIcon.Hand,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                            MoeinList = null;
                                            this.Close();
                                        }

                                    }
                                }

                                MoeinList = null;
                            }

                            // The next entry starts with the Bed checkbox ticked and
                            // groupControl_Bestankari disabled.
                            this.checkEdit_BedCode.Checked = true;
                            this.groupControl_Bestankari.Enabled = false;
                        }
                        else
                        {
                            // Without UseBedBesForCustomer, the choice panel is hidden and only a
                            // fresh Moien code under 103 is proposed. This is the same editor the
                            // insert path reads for the Bed side.
                            panelControl_UseBedBesCode.Visible = false;
                            textEdit_MoienCodeBed.EditValue = m_SarfaslDA.RetMaxMoienCode("103");
                            textEdit_TafziliCodeBed.EditValue = "";
                            lookUpEdit_MoienBed.Visible = false;
                            labelControl_TafziliCodeBedTXT.Visible = false;
                            textEdit_TafziliCodeBed.Visible = false;
                            this.checkEdit_BedCode.Checked = true;
                            this.groupControl_Bestankari.Enabled = false;
                        }
                    }

                    // Runs after both a successful insert and a successful edit. ClearMyForm
                    // empties the editors, and a new CustomerData replaces Cust_Data, so the next
                    // save starts from a new object. The bank tab page is removed, tab 0 is shown,
                    // and focus returns to the first-name editor.
                    this.ClearMyForm();
                    Cust_Data = new CustomerData();
                    xtraTabControl1.TabPages.Remove(xtraTabPage_Banki);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    textEdit_FirstName.Select();
                }

            }
        }
    }
}
