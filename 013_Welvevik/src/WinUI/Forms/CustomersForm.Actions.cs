/*
 * Validates the counterparty form, checks the database for duplicates and existing ledger records,
 * then either inserts a new customer record or updates the loaded one and closes the form. Each
 * failed check shows a message box or sets an error on dxErrorProvider1 and returns at once, which
 * leaves the form open. Several members shape the run. NewMode picks insert or update,
 * UseBedBesForCustomer and UseMoeinTafziliBed/Bes pick which ledger-code rules apply, and
 * Cust_Data is the record that is filled and saved. On success LastDefinedCustomerId is set. Query
 * filters are built as strings, with text values passed through EscapeSqlLiteral.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using DevExpress;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DATA;
using System.Management;
using DevExpress.XtraLayout;

namespace Welvevik.WinUI.Forms
{
    public partial class CustomersForm:MyNavigatedBasedForm
    {
        /// <summary>
        /// The checks run in this order: mobile, national code by buyer type, name, customer code,
        /// sell type, and then ledger codes for new records. After those come the duplicate-name
        /// prompt, the existing-record checks on SanadDetail, the duplicate code and mobile checks,
        /// and the edit permission. The handler then copies the fields, runs the insert or update,
        /// and closes the form. An early return anywhere before the save leaves Cust_Data unsaved
        /// and the form open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Cleared first so a flag left over from an earlier failed click does not carry into
            // this attempt. Every path below that sets it to true also returns.
            _Error = false;
            
            // The mobile number is optional and is only checked when its trimmed text is not
            // blank. For example, "09123456789" has 11 characters and starts with "09", so it
            // passes. A 10-character value fails the count check.
            if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() != "")
            {
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim().Length != 11)
                {
                    XtraMessageBox.Show(this, "تعداد ارقام شماره موبایل صحیح نیست");
                    _Error = true; return;
                }
                // Substring(0, 2) cannot throw here, because the length was just confirmed to be
                // 11.
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim().Substring(0, 2) != "09")
                {
                    XtraMessageBox.Show(this, "شماره موبایل معتبر نیست");
                    _Error = true; return;
                }
            }

            if (Convert.ToString(textEdit_NationCode.EditValue).Trim() != "")
            {
                // The selected index of comboBoxEdit_KharidarType chooses the rule. Index 0 uses
                // Check_NationCode and index 1 uses Check_ShenasehMelli. Index 2 only requires
                // exactly 11 characters. Indexes 3 and 4 accept any value. Any other index, such
                // as -1 when nothing is selected, falls back to Check_NationCode. The whole switch
                // is skipped when the field is blank.
                switch (comboBoxEdit_KharidarType.SelectedIndex)
                {
                    case 3:
                        break;
                    case 4:
                        break;
                    case 0:
                        if (!m_CommonDA.Check_NationCode(Convert.ToString(textEdit_NationCode.EditValue).Trim()))
                        {
                            // Errors in this block are shown as an error icon on the editor
                            // through dxErrorProvider1, not in a message box.
                            dxErrorProvider1.SetError(textEdit_NationCode, "کد ملی وارد شده معتبر نمی باشد");
                            _Error = true; return;
                        }
                        break;
                    case 1:
                        if (!m_CommonDA.Check_ShenasehMelli(Convert.ToString(textEdit_NationCode.EditValue).Trim()))
                        {
                            dxErrorProvider1.SetError(textEdit_NationCode, "شناسه ملی وارد شده معتبر نمی باشد");
                            _Error = true; return;
                        }
                        break;
                    case 2:
                        if (Convert.ToString(textEdit_NationCode.EditValue).Trim().Length != 11)
                        {
                            dxErrorProvider1.SetError(textEdit_NationCode, "کد اقتصادی مشارکت مدنی در سامانه مودیان 11 رقم و عموما با عدد 6 شروع میشود");
                            _Error = true; return;
                        }
                        break;

                    default:

                        if (!m_CommonDA.Check_NationCode(Convert.ToString(textEdit_NationCode.EditValue).Trim()))
                        {
                            dxErrorProvider1.SetError(textEdit_NationCode, "کد ملی وارد شده معتبر نمی باشد");
                            _Error = true; return;
                        }
                        break;
                }
            }
            
            // At least one of first name or last name must be non-blank after trimming. When both
            // are blank, both editors are flagged and tab 0 is selected so the flagged editors are
            // visible.
            if (Convert.ToString(textEdit_FirstName.EditValue).Trim() != "" || Convert.ToString(textEdit_LastName.EditValue).Trim() != "")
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

            // The customer code is required.
            if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_CustomerCode, "کد طرف حساب اجباری است");
                return;
            }
            // The parse result is discarded, because the call only tests that the code is a whole
            // number in Int64 range. A value such as "00123" passes. "12a" throws, and the handler
            // then shows the exception text followed by its own message before returning.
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


            // A sell type must be chosen. Tab 2 is selected so the flagged lookup is visible. This
            // check also guarantees that the later Convert.ToInt32 of SellTypeId has a value.
            if (lookUpEdit_ForoshType.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_ForoshType, "لطفا ، یک نوع قیمت فروش تعریف نمایید");
                _Error = true;
                xtraTabControl1.SelectedTabPageIndex = 2;
                return;
            }

            // The ledger-code format checks run only for new records with UseBedBesForCustomer on.
            // For a checked side, a flag of 0 requires the Moien text to be non-blank and at least
            // 4 characters. A flag of 1 requires the Tafzili text to be non-blank, at least 4
            // characters and not "0000", and the Moien text to be at least 4 characters. Flag
            // values other than 0 and 1 skip the format checks.
            if ((UseBedBesForCustomer) && NewMode)
            {
                if ((checkEdit_BedCode.Checked == false) && (checkEdit_BesCode.Checked == false))
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true; return;
                }
                
                // The blank test comes before the length test, so an empty field gets the "no code
                // chosen" message rather than the length message.
                if ((checkEdit_BedCode.Checked == true) && (UseMoeinTafziliBed == 0) && (Convert.ToString(textEdit_MoienCodeBed.EditValue).Trim() == ""))
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true; return;
                }
                if ((checkEdit_BedCode.Checked == true) && (UseMoeinTafziliBed == 0) && (Convert.ToString(textEdit_MoienCodeBed.EditValue).Trim().Length < 4))
                {
                    XtraMessageBox.Show(this, "کد معین باید چهار رقم باشد ");
                    _Error = true; return;
                }


                if ((checkEdit_BedCode.Checked == true) && (UseMoeinTafziliBed == 1) && (Convert.ToString(textEdit_TafziliCodeBed.EditValue).Trim() == ""))
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true; return;
                }
                if ((checkEdit_BedCode.Checked == true) && (UseMoeinTafziliBed == 1) && (Convert.ToString(textEdit_TafziliCodeBed.EditValue).Trim().Length < 4))
                {
                    XtraMessageBox.Show(this, "کد تفضیلی باید چهار رقم باشد ");
                    _Error = true; return;
                }

                // This compares the trimmed text exactly. For example, "0001" passes, while "0000"
                // is rejected and "00000" is not.
                if ((checkEdit_BedCode.Checked == true) && (UseMoeinTafziliBed == 1) && (Convert.ToString(textEdit_TafziliCodeBed.EditValue).Trim() == "0000"))
                {
                    XtraMessageBox.Show(this, "کد تفضیلی نباید 0000 باشد ");
                    _Error = true; return;
                }
                if ((checkEdit_BedCode.Checked == true) && (UseMoeinTafziliBed == 1) && (Convert.ToString(textEdit_MoienCodeBed.EditValue).Trim().Length < 4))
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true; return;
                }


                // These rules mirror the checks above for the Bes side, using
                // textEdit_MoienCodeBes, textEdit_TafziliCodeBes and UseMoeinTafziliBes.
                if ((checkEdit_BesCode.Checked == true) && (UseMoeinTafziliBes == 0) && (Convert.ToString(textEdit_MoienCodeBes.EditValue).Trim() == ""))
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true; return;
                }
                if ((checkEdit_BesCode.Checked == true) && (UseMoeinTafziliBes == 0) && (Convert.ToString(textEdit_MoienCodeBes.EditValue).Trim().Length < 4))
                {
                    XtraMessageBox.Show(this, "کد معین باید چهار رقم باشد ");
                    _Error = true; return;
                }


                if ((checkEdit_BesCode.Checked == true) && (UseMoeinTafziliBes == 1) && (Convert.ToString(textEdit_TafziliCodeBes.EditValue).Trim() == ""))
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true; return;
                }
                if ((checkEdit_BesCode.Checked == true) && (UseMoeinTafziliBes == 1) && (Convert.ToString(textEdit_TafziliCodeBes.EditValue).Trim().Length < 4))
                {
                    XtraMessageBox.Show(this, "کد تفضیلی باید چهار رقم باشد ");
                    _Error = true; return;
                }

                if ((checkEdit_BesCode.Checked == true) && (UseMoeinTafziliBes == 1) && (Convert.ToString(textEdit_TafziliCodeBes.EditValue).Trim() == "0000"))
                {
                    XtraMessageBox.Show(this, "کد تفضیلی نباید 0000 باشد ");
                    _Error = true; return;
                }
                if ((checkEdit_BesCode.Checked == true) && (UseMoeinTafziliBes == 1) && (Convert.ToString(textEdit_MoienCodeBes.EditValue).Trim().Length < 4))
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true; return;
                }

        
                
                // The flag is reached as false only when every ledger-code check above has passed.
                _Error = false;
            }
            else
            {
                // When UseBedBesForCustomer is off, a new record still needs at least one of the
                // two check boxes, but no code format is checked. In edit mode neither branch
                // looks at the code boxes.
                if ((checkEdit_BedCode.Checked == false) && (checkEdit_BesCode.Checked == false) && NewMode)
                {
                    XtraMessageBox.Show(this, "هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ");
                    _Error = true; return;
                }
            }


            // CreateNewCustomer gates the final save. When a Yes/No prompt below is answered No,
            // the rest of the handler still runs but skips the save, and the form stays open with
            // no further message.
            bool CreateNewCustomer = true;

            // A new record whose first and last names both match an existing row triggers a
            // confirmation. Yes is the default button and keeps the save enabled.
            if (m_CustomerDA.FindDTO(" where FirstName='" + EscapeSqlLiteral(textEdit_FirstName.EditValue) + "' AND LastName='" + EscapeSqlLiteral(textEdit_LastName.EditValue) + "'").Count > 0 && NewMode)
            {
                if (XtraMessageBox.Show("نام و نام خانوادگی این شخص تکراری است . آیا ثبت شود ؟", " ",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CreateNewCustomer = true;
                }
                else
                {
                    CreateNewCustomer = false;
                }
            }

           
            // This block refuses the new customer when SanadDetail rows already exist at the level
            // where its codes would go. In that case it shows a warning, sets _Error and returns.
            // With UseMoeinTafziliBed 0, it looks for col_Code '103' rows with empty Moien and
            // Tafzili codes. With UseMoeinTafziliBed 1, it looks for rows with this Moien code and
            // an empty Tafzili code.
            SanadDetailDA NewSanad_DA = new SanadDetailDA();
            string Msg = "";
            if (checkEdit_BedCode.Checked == true && UseMoeinTafziliBed == 0)
            {
                var Curr_CheckSnd = NewSanad_DA.FindDTO(" where col_Code='103' and Moien_Code='" + "" + "' and Tafzili_Code='" + "" + "' ");
                Msg = "بعلت وارد کردن سند برای حساب کل بدهکاران/ بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (Curr_CheckSnd.Count>0)
                {
                    _Error = true;
                    XtraMessageBox.Show(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                
                }
            }
            else if (checkEdit_BedCode.Checked == true && UseMoeinTafziliBed == 1)
            {
                string moiencode = Convert.ToString(textEdit_MoienCodeBed.EditValue);                
                // A 7-character Moien text is cut to its last four characters; for example,
                // "abc1234" becomes "1234". Text of any other length is used whole. For
                // 7-character text this gives the same value that Substring(3) stores at save
                // time.
                if (Convert.ToString(textEdit_MoienCodeBed.EditValue).Length == 7)
                {
                    moiencode = Convert.ToString(textEdit_MoienCodeBed.EditValue).Substring(3,4);
                }
                var Curr_CheckSnd = NewSanad_DA.FindDTO(" where col_Code='103' and Moien_Code='" + EscapeSqlLiteral(moiencode) + "' and Tafzili_Code='" + "" + "' ");
                Msg = "بعلت وارد کردن سند برای حساب معین بدهکاران/ بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (Curr_CheckSnd.Count > 0)
                {
                    _Error = true;
                    XtraMessageBox.Show(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;

                }
                
            
            }


            // This is the same existing-record check for the Bes side, using col_Code '401'. It
            // runs after the Bed check, so when both sides match, only the Bed warning is shown.
            if (checkEdit_BesCode.Checked == true && UseMoeinTafziliBes == 0)
            {
                
                var Curr_CheckSnd = NewSanad_DA.FindDTO(" where col_Code='401' and Moien_Code='" + "" + "' and Tafzili_Code='" + "" + "' ");
                Msg = "بعلت وارد کردن سند برای حساب کل بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (Curr_CheckSnd.Count > 0)
                {
                    _Error = true;
                    XtraMessageBox.Show(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;

                }
            }
            else if (checkEdit_BesCode.Checked == true && UseMoeinTafziliBes == 1)
            {
                string moiencode = Convert.ToString(textEdit_MoienCodeBes.EditValue);
                if (Convert.ToString(textEdit_MoienCodeBes.EditValue).Length == 7)
                {
                    moiencode = Convert.ToString(textEdit_MoienCodeBes.EditValue).Substring(3, 4);
                }
                var Curr_CheckSnd = NewSanad_DA.FindDTO(" where col_Code='401' and Moien_Code='" + EscapeSqlLiteral(moiencode) + "' and Tafzili_Code='" + "" + "' ");
                Msg = "بعلت وارد کردن سند برای حساب معین بستانکاران ، \nنمی توانید در این سطح ، طرف حسابی ایجاد نمایید ";
                if (Curr_CheckSnd.Count > 0)
                {
                    _Error = true;
                    XtraMessageBox.Show(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;

                }
            }




            // The duplicate checks run only if the name prompt was not declined. A matching
            // CustomerCode is a hard stop. A matching mobile number only asks for confirmation,
            // and a blank mobile skips that query.
            if (CreateNewCustomer)
            {
                if (NewMode)
                {
                    if (m_CustomerDA.FindDTO(" where CustomerCode='" + EscapeSqlLiteral(textEdit_CustomerCode.EditValue) + "'").Count > 0)
                    {
                        CreateNewCustomer = false;
                        XtraMessageBox.Show("کد این شخص تکراری است . لطفا کد را تغییر دهید", " ",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1);
                        return;

                    }
                    if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() != "" && m_CustomerDA.FindDTO(" where OfficeMobile='" + EscapeSqlLiteral(textEdit_OfficeMobile.EditValue) + "'").Count > 0)
                    {
                        if (XtraMessageBox.Show("موبایل این شخص تکراری است . آیا ثبت شود ؟", " ",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            CreateNewCustomer = true;
                        }
                        else
                        {
                            CreateNewCustomer = false;
                        }
                    }
                }
                else
                {
                    // In edit mode the record's own CustomerId is excluded. For example, saving
                    // customer 12 with its unchanged code 500 passes, and the check fails only if
                    // a different row also has code 500.
                    if (m_CustomerDA.FindDTO(" where CustomerId <> " + Cust_Data.CustomerId + " AND CustomerCode='" + EscapeSqlLiteral(textEdit_CustomerCode.EditValue) + "'").Count > 0)
                    {
                        CreateNewCustomer = false;
                        XtraMessageBox.Show("کد این شخص تکراری است . لطفا کد را تغییر دهید", " ",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() != "" && m_CustomerDA.FindDTO(" where CustomerId <> " + Cust_Data.CustomerId + " AND OfficeMobile='" + EscapeSqlLiteral(textEdit_OfficeMobile.EditValue) + "'").Count > 0)
                    {
                        if (XtraMessageBox.Show("موبایل این شخص تکراری است . آیا ثبت شود ؟", " ",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            CreateNewCustomer = true;
                        }
                        else
                        {
                            CreateNewCustomer = false;
                        }
                    }
                }
            }

            if (!_Error)
            {
                // Reached only when every check passed and no prompt was declined.
                if (CreateNewCustomer)
                {
                    // New records get no permission check here. An edit of a record with
                    // _IsFirstDoreh set needs EditCustomerFirstDoreh or SuperVisor, and any other
                    // edit needs EditCustomer or SuperVisor.
                    if (NewMode == false)
                    {
                        if (_IsFirstDoreh)
                        {
                            if (!HomePageForm.CurrentUser_Data.EditCustomerFirstDoreh && !HomePageForm.CurrentUser_Data.SuperVisor)
                            {
                                XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                        else
                        {
                            if (!HomePageForm.CurrentUser_Data.EditCustomer && !HomePageForm.CurrentUser_Data.SuperVisor)
                            {
                                XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                    }

                    // Free-text fields pass through SafeFarsiStr, while codes, phones, email and
                    // web fields are stored as Convert.ToString gives them. A null EditValue
                    // becomes "" either way.
                    Cust_Data.CustomerCode = SafeFarsiStr(Convert.ToString(textEdit_CustomerCode.EditValue));
                    Cust_Data.FirstName = SafeFarsiStr(Convert.ToString(textEdit_FirstName.EditValue));
                    Cust_Data.LastName = SafeFarsiStr(Convert.ToString(textEdit_LastName.EditValue));
                    // The test reads the sanitized FirstName, but the concatenation uses the raw
                    // editor values before SafeFarsiStr runs. For example, first "A" and last "B"
                    // give "A B", and a blank first name gives just the last name.
                    if (Cust_Data.FirstName == "")
                    {
                        Cust_Data.FullName = SafeFarsiStr(Convert.ToString(textEdit_LastName.EditValue));
                    }
                    else
                    {
                        Cust_Data.FullName = SafeFarsiStr( Convert.ToString(textEdit_FirstName.EditValue) + " " + Convert.ToString(textEdit_LastName.EditValue));
                    }
                    
                    Cust_Data.Address = SafeFarsiStr(Convert.ToString(textEdit_Address.EditValue));
                    Cust_Data.Job = SafeFarsiStr(Convert.ToString(textEdit_Job.EditValue));
                    Cust_Data.CodePosti = Convert.ToString(textEdit_CodePosti.EditValue);
                    Cust_Data.OfficeTel = Convert.ToString(textEdit_OfficeTel.EditValue);
                    Cust_Data.OfficeMobile = Convert.ToString(textEdit_OfficeMobile.EditValue);
                    Cust_Data.Description = SafeFarsiStr(Convert.ToString(buttonEdit_Description.EditValue));
                    Cust_Data.AliasName = SafeFarsiStr(Convert.ToString(textEdit_AliasName.EditValue));
                    Cust_Data.EconomicCode = Convert.ToString(textEdit_EconomicCode.EditValue);
                    // For a null EditValue, Convert.ToDateTime yields DateTime.MinValue,
                    // Convert.ToDecimal yields 0 and Convert.ToInt32 yields 0.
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
                    // The label text decides the sign. When the label equals that literal, the
                    // entered amount is negated, so 1000 is stored as -1000. Any other label text
                    // stores the amount as entered.
                    if (labelControl_FirstBedBesTashkhis.Text == "بستانکار")
                    {
                        Cust_Data.FirstBedBes = -1 * Convert.ToDecimal(buttonEdit_FirstBedBes.EditValue);
                    }
                    else
                    {
                        Cust_Data.FirstBedBes = Convert.ToDecimal(buttonEdit_FirstBedBes.EditValue);
                    }

                    Cust_Data.Kharid = checkEdit_Kharid.Checked;
                    Cust_Data.KharidarType = comboBoxEdit_KharidarType.SelectedIndex;
                    Cust_Data.Foroosh = checkEdit_Foroosh.Checked;
                    Cust_Data.ForoshandehType = comboBoxEdit_ForoshandehType.SelectedIndex;
                    Cust_Data.Personel = checkEdit_Personel.Checked;
                    Cust_Data.Vaseteh = checkEdit_Vaseteh.Checked;
                    Cust_Data.IsActive = checkEdit_IsActive.Checked;
                    Cust_Data.IsMalek = checkEdit_IsMalek.Checked;
                    Cust_Data.IsSaken = checkEdit_IsSaken.Checked;
                    // Melliyat is true only for index 1. Index 0 and -1 (no selection) both give
                    // false.
                    if (radioGroup_Melliayat.SelectedIndex == 1)
                    {
                        Cust_Data.Melliyat = true;    
                    }
                    else
                    {
                        Cust_Data.Melliyat = false;
                    }
                    

                    // The image is saved into a byte array in its own RawFormat. If saving throws,
                    // the user is told, Picture is set to null and the rest of the save continues.
                    if (pictureEdit_Picture.Image != null)
                    {
                        var MS = new MemoryStream();
                        try
                        {
                            pictureEdit_Picture.Image.Save(MS, pictureEdit_Picture.Image.RawFormat);



                            Cust_Data.Picture = MS.ToArray();
                            MS.Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                            Cust_Data.Picture = null;
                        }

                    }
                    else
                    {
                        Cust_Data.Picture = null;
                    }

                    // The signature image follows the same pattern: its bytes are stored, and a
                    // failure stores null without stopping the save.
                    if (pictureEdit_DigitalSignature.Image != null)
                    {
                        var MS = new MemoryStream();
                        try
                        {
                            pictureEdit_DigitalSignature.Image.Save(MS, pictureEdit_DigitalSignature.Image.RawFormat);

                            Cust_Data.DigitalSignature = MS.ToArray();
                            MS.Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, "لطفا تصویر مناسب برای امضای دیجیتال انتخاب کنید " + ex.Message);
                            Cust_Data.DigitalSignature = null;
                        }

                    }
                    else
                    {
                        Cust_Data.DigitalSignature = null;
                    }


                    // A missing city is stored as 0.
                    if (lookUpEdit_City.EditValue != null)
                    {
                        Cust_Data.CityCode = Convert.ToInt32(lookUpEdit_City.EditValue);

                    }
                    else
                    {
                        Cust_Data.CityCode = 0;
                    }

                    // MalekId is kept only when IsSaken is checked and an owner is selected.
                    // Otherwise it is 0.
                    if (checkEdit_IsSaken.Checked == false)
                    {
                        Cust_Data.MalekId = 0;

                    }
                    else if (lookUpEdit_Malek.EditValue != null)
                    {
                        Cust_Data.MalekId = Convert.ToInt32(lookUpEdit_Malek.EditValue);
                    }
                    else
                    {
                        Cust_Data.MalekId = 0;
                    }



                    // For an edited record with Vaseteh unchecked, DelVaseteh runs here, before
                    // the update call. It therefore takes effect whatever the update later
                    // reports.
                    if (NewMode == false && checkEdit_Vaseteh.Checked == false)
                    {
                        m_CustomerDA.DelVaseteh(Cust_Data.CustomerId);
                    }
                    Cust_Data.Porsant = Convert.ToDecimal(textEdit_SahmVaseteh.EditValue);
                    Cust_Data.InBlackList = checkEdit_InBlackList.Checked;

                    // When a lookup in this group is null, its field is not assigned, so Cust_Data
                    // keeps whatever value it already held.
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



                    // When SplashForm._Kit contains "PakhsheSard", the region comes from
                    // lookUpEdit_RegionPakhsh. Otherwise it comes from lookUpEdit_Region.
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





                    // VasetehCode and VasetehPorsant are set together. Both are reset to 0 when no
                    // Vaseteh is selected, unlike the lookups above.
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

                    Cust_Data.SellTypeId = Convert.ToInt32(lookUpEdit_ForoshType.EditValue);


                    // The bank account list is rebuilt from scratch each save. Rows are walked by
                    // visible index, and each index is turned into a row handle. Invalid handles,
                    // the auto-filter row and group rows are skipped. Each remaining account is
                    // reloaded by AccountId through m_BankAccountsDA.GetById, so what gets stored
                    // is the loaded object, not the grid cell values.
                    Cust_Data.CustBankAccount.Clear();
                    for (var i = 0; i < gridView_BankAccount.RowCount; i++)
                    {
                        var Selected_RowHAndle_TFD = gridView_BankAccount.GetRowHandle(i);
                        if (Selected_RowHAndle_TFD != GridControl.InvalidRowHandle && Selected_RowHAndle_TFD != GridControl.AutoFilterRowHandle)
                        {
                            if (gridView_BankAccount.IsDataRow(Selected_RowHAndle_TFD))
                            {
                                var AccountId = Convert.ToInt32(gridView_BankAccount.GetRowCellValue(Selected_RowHAndle_TFD, "AccountId"));
                                var bankAccount = m_BankAccountsDA.GetById(AccountId);
                                Cust_Data.CustBankAccount.Add(bankAccount);


                            }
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

                    // The three BesInMarkaz codes are blanked on every save, in both new and edit
                    // mode.
                    Cust_Data.Col_Code_BesInMarkaz = "";
                    Cust_Data.Moien_Code_BesInMarkaz = "";
                    Cust_Data.Tafzili_Code_BesInMarkaz = "";
                    Cust_Data.ShakhsType = radioGroup_ShakhsType.SelectedIndex;
                    Cust_Data.HasBirthDay = checkEdit_HasBirthDay.Checked;
                    // The date editor's text is converted with ShamsiToMiladi. With HasBirthDay
                    // unchecked, DateTime.MinValue is stored.
                    if (Cust_Data.HasBirthDay)
                    {
                        Cust_Data.BirthDay = m_CommonDA.ShamsiToMiladi(dateEdit_BirthDay.Text);
                    }
                    else
                    {
                        Cust_Data.BirthDay = DateTime.MinValue;
                    }
                    // This is assigned in edit mode as well, so the current user is written as the
                    // creator on every save.
                    Cust_Data.CreateByUserId = HomePageForm.CurrentUser_Data.UserId;
                    Cust_Data.CustomerType = Convert.ToString(textEdit_CustomerType.EditValue);


                    xtraTabControl1.SelectedTabPageIndex = 0;
                    // The ledger codes are written only for new records; an update leaves the
                    // existing ones untouched. With UseBedBesForCustomer on, each checked side
                    // gets its col code ('103' or '401') and a Moien/Tafzili pair that depends on
                    // its flag, and an unchecked side stays empty. With the flag off, the Bed side
                    // always gets '103' with the whole Moien text, whatever the check boxes say,
                    // and the Bes side stays empty.
                    if (NewMode)
                    {
                        Cust_Data.Col_Code_Bed = ""; Cust_Data.Moien_Code_Bed = ""; Cust_Data.Tafzili_Code_Bed = "";
                        Cust_Data.Col_Code_Bes = ""; Cust_Data.Moien_Code_Bes = ""; Cust_Data.Tafzili_Code_Bes = "";
                        if (UseBedBesForCustomer)
                        {
                            if (checkEdit_BedCode.Checked == true)
                            {
                                Cust_Data.Col_Code_Bed = "103";
                                if (UseMoeinTafziliBed == 1)
                                {
                                    // Substring(3) assumes the Moien text has at least 3
                                    // characters and throws otherwise. The validation above
                                    // refuses a Moien text shorter than 4 for this side too, so
                                    // the editor holds the prefixed value here.
                                    Cust_Data.Moien_Code_Bed = Convert.ToString(textEdit_MoienCodeBed.EditValue).Substring(3);
                                    Cust_Data.Tafzili_Code_Bed = Convert.ToString(textEdit_TafziliCodeBed.EditValue);
                                }
                                else
                                {
                                    Cust_Data.Moien_Code_Bed = Convert.ToString(textEdit_MoienCodeBed.EditValue);
                                    Cust_Data.Tafzili_Code_Bed = "";
                                }
                            }
                            if (checkEdit_BesCode.Checked == true)
                            {
                                Cust_Data.Col_Code_Bes = "401";
                                if (UseMoeinTafziliBes == 1)
                                {
                                    // As on the Bed side, dropping the first three characters
                                    // matches the 7-character cut used in the existing-record
                                    // check above.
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


                        // InsertByDapper returns the new id. Only a positive id is recorded in
                        // LastDefinedCustomerId, but the form closes in either case.
                        var getLastId = m_CustomerDA.InsertByDapper(Cust_Data);
                        if (getLastId > 0)
                        {
                            LastDefinedCustomerId = getLastId;
                        }
                    }
                    else
                    {
                        // Initialized because it is passed as an out argument. The value the
                        // update writes decides the outcome below.
                        var by = 0;
                        Cust_Data.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current time is turned into a Shamsi string and back, so the stored
                        // date comes from ShamsiToMiladi. The time of day is stored separately as
                        // CurrentTimeLong.
                        var Curr_Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        Cust_Data.LastUpdateDate = m_CommonDA.ShamsiToMiladi(Curr_Shamsi);
                        Cust_Data.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                        // The update reports a conflict through the out value. Any nonzero result
                        // other than -1 means another user changed the row, and -1 means it was
                        // deleted. In both cases the form stays open and nothing is recorded as
                        // the last defined customer.
                        m_CustomerDA.Update(Cust_Data, out by);
                        if (by != 0 && by != -1)
                        {
                            XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح طرف حساب ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }
                        else
                        {
                            if (by == -1)
                            {
                                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }
                        }


                        // A successful update records the edited record's own id.
                        LastDefinedCustomerId = Cust_Data.CustomerId;

                    }


                    // Close is reached only after an insert, or after an update that reported 0.
                    Close();
                }
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal in the filters
        /// above; for example, O'Neil becomes O''Neil. A null value becomes "".
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }



    }
}
