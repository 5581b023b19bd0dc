/*
 * Copies the form's data into an Access database file, TTMS.mdb, inside the folder typed in
 * textEdit_TTMSFilePath. TransferSahebeNarmafzarProc checks the owner fields, builds a
 * MoshakhasatDATA from the editors and passes it to AddcompanyName, which inserts one Moshakhasat
 * row. AddmyEmtenae_Detail inserts a list of Emtenae_DetailDATA rows the same way. Each insert
 * method opens its own connection and reads the path from the text box again at call time. The
 * transfer-all button runs the owner transfer first and then three other transfer procedures in a
 * fixed order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Welvevik.MODEL;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DATA.TTMSDATA;
using System.Net.Http;
using System.Data.OleDb;

namespace Welvevik.WinUI.Forms
{
    public partial class FasliKhariForooshForm : MySimpleBasedFixedNoButtonForm
    {
        #region AddmyEmtenae_Detail
        /// <summary>
        /// Inserts each item of the list as one Emtenae_Detail row, in list order, over one open
        /// connection. Rows are written one by one without a transaction. If row 3 of 5 fails, rows
        /// 1 and 2 stay in the file and the exception leaves the method. An empty list opens and
        /// closes the connection and inserts nothing.
        /// </summary>
        private void AddmyEmtenae_Detail(List<Emtenae_DetailDATA> myEmtenae_DetailList)
        {


            // The path is the trimmed text box value with "\TTMS.mdb" appended, so a folder
            // entered as " D:\Tax " becomes "D:\Tax\TTMS.mdb". Convert.ToString turns a null
            // EditValue into an empty string, which gives just "\TTMS.mdb".
            using (OleDbConnection myOleDbConnection = new OleDbConnection(string.Format("Provider={0}; Data Source={1}; Jet OLEDB:Engine Type={2}",
                "Microsoft.Jet.OLEDB.4.0", Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb", "5")))
            {

                myOleDbConnection.Open();

                for (int Index = 0; Index < myEmtenae_DetailList.Count; Index++)
                {
                    // A new command is built for each item, so parameters from one row never carry
                    // over to the next.
                    using (OleDbCommand myOleDbCommand = new OleDbCommand("INSERT INTO Emtenae_Detail " +

                                                                        " ([KharidarName],[KharidarAddress],[KalaKhadamatName],[KharidDate], " +
                                                                        " [KharidPrice],[BargashtType],[MaliatArzeshAfzoodeh],[AvarezArzeshAfzoodeh],[StateCode], " +
                                                                        " [CityCode],[HCKharidarTypeCode],[Takhfif] ) " +

                                                                        " VALUES " +

                                                                        " (@KharidarName,@KharidarAddress,@KalaKhadamatName,@KharidDate, " +
                                                                        " @KharidPrice,@BargashtType,@MaliatArzeshAfzoodeh,@AvarezArzeshAfzoodeh,@StateCode, " +
                                                                        " @CityCode,@HCKharidarTypeCode,@Takhfif );", myOleDbConnection))
                    {
                        // OleDb binds parameters by position, not by name. These AddWithValue
                        // calls must stay in the same order as the placeholders in the VALUES
                        // list; reordering them would write values into the wrong columns.
                        myOleDbCommand.Parameters.AddWithValue("@KharidarName", myEmtenae_DetailList[Index].KharidarName);
                        myOleDbCommand.Parameters.AddWithValue("@KharidarAddress", myEmtenae_DetailList[Index].KharidarAddress);
                        myOleDbCommand.Parameters.AddWithValue("@KalaKhadamatName", myEmtenae_DetailList[Index].KalaKhadamatName);
                        myOleDbCommand.Parameters.AddWithValue("@KharidDate", myEmtenae_DetailList[Index].KharidDate);
                        myOleDbCommand.Parameters.AddWithValue("@KharidPrice", myEmtenae_DetailList[Index].KharidPrice);
                        myOleDbCommand.Parameters.AddWithValue("@BargashtType", myEmtenae_DetailList[Index].BargashtType);
                        myOleDbCommand.Parameters.AddWithValue("@MaliatArzeshAfzoodeh", myEmtenae_DetailList[Index].MaliatArzeshAfzoodeh);
                        myOleDbCommand.Parameters.AddWithValue("@AvarezArzeshAfzoodeh", myEmtenae_DetailList[Index].AvarezArzeshAfzoodeh);
                        myOleDbCommand.Parameters.AddWithValue("@StateCode", myEmtenae_DetailList[Index].StateCode);
                        myOleDbCommand.Parameters.AddWithValue("@CityCode", myEmtenae_DetailList[Index].CityCode);
                        myOleDbCommand.Parameters.AddWithValue("@HCKharidarTypeCode", myEmtenae_DetailList[Index].HCKharidarTypeCode);
                        myOleDbCommand.Parameters.AddWithValue("@Takhfif", myEmtenae_DetailList[Index].Takhfif);

                        myOleDbCommand.ExecuteNonQuery();

                    }
                }
            }

        }
        #endregion

        #region barButtonItem_TransferSahebeNarmafzar_ItemClick
        /// <summary>
        /// Runs only the owner-information transfer; all validation and messages happen inside
        /// TransferSahebeNarmafzarProc.
        /// </summary>
        private void barButtonItem_TransferSahebeNarmafzar_ItemClick(object sender, ItemClickEventArgs e)
        {
            TransferSahebeNarmafzarProc();

        }
        #endregion

        #region TransferSahebeNarmafzarProc
        /// <summary>
        /// Checks three required fields, builds the owner record, checks that the database file
        /// exists and then inserts. Every failure shown here is reported in a message box and ends
        /// the method without throwing, so a caller cannot tell success from failure.
        /// </summary>
        private void TransferSahebeNarmafzarProc()
        {

            string message = "";
            MoshakhasatDATA myMoshakhasat;

            #region Check Moshakhasat Information
            // Convert.ToString of a null EditValue gives an empty string, so an untouched editor
            // and one holding only spaces both fail this check.
            if (Convert.ToString(textEdit_CompanyNameField.EditValue).Trim() == "")
            {
                // The prompt's wording depends on the taxpayer type: index 0 uses one message, and
                // indexes 1 and 2 share another.
                switch (comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        message = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                        break;
                    case 1:
                    case 2:

                        message = "لطفا نام شرکت را وارد نمایید";
                        break;
                }

                XtraMessageBox.Show(message);
                return;
            }

            if (Convert.ToString(textEdit_ShahrCode.EditValue).Trim() == "")
            {
                message = "لطفا کد مالیاتی شهر را وارد نمایید";
                XtraMessageBox.Show(message);
                return;
            }

            // As with the company name, the taxpayer type decides the prompt: index 0 asks for the
            // main taxpayer's full name, and indexes 1 and 2 ask for the managing director's.
            if (Convert.ToString(textEdit_MoadyName.EditValue).Trim() == "")
            {
                switch (comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        message = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                        break;
                    case 1:
                    case 2:

                        message = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                        break;
                }
                XtraMessageBox.Show(message);
                return;
            }

            // Text fields are trimmed before storage, while countryField, telCodeField and
            // hozehField are always written as empty strings.
            myMoshakhasat = new MoshakhasatDATA();

            myMoshakhasat.companyNameField = Convert.ToString(textEdit_CompanyNameField.EditValue).Trim();
            myMoshakhasat.oldEconomicNoField = Convert.ToString(textEdit_OldEconomicNoField.EditValue).Trim();
            myMoshakhasat.newEconomicNoField = Convert.ToString(textEdit_NewEconomicNoField.EditValue).Trim();
            myMoshakhasat.nationalCodeField = Convert.ToString(textEdit_NationalCodeField.EditValue).Trim();
            // The stored taxpayer type is one-based text: choosing the second entry (index 1)
            // stores "2".
            myMoshakhasat.taxPayerTypeField = Convert.ToString(comboBoxEdit_TaxPayerTypeField.SelectedIndex + 1);
            myMoshakhasat.postalCodeField = Convert.ToString(textEdit_PostalCodeField.EditValue).Trim();
            myMoshakhasat.countryField = "";
            myMoshakhasat.telCodeField = "";
            myMoshakhasat.telNoField = Convert.ToString(textEdit_TelNoField.EditValue).Trim();
            myMoshakhasat.faxNoField = Convert.ToString(textEdit_FaxNoField.EditValue).Trim();
            myMoshakhasat.registrationNoField = Convert.ToString(textEdit_RegistrationNoField.EditValue).Trim();
            myMoshakhasat.hozehField = "";
            myMoshakhasat.Address = Convert.ToString(textEdit_Address.EditValue).Trim();
            // ShahrCode has been checked for being non-empty but not for being numeric.
            // Text that Convert.ToInt32 cannot convert, such as "12a", is reported to the user
            // and stops the transfer.
            try
            {
                myMoshakhasat.ShahrCode = Convert.ToInt32(textEdit_ShahrCode.EditValue);
            }
            catch (FormatException)
            {
                XtraMessageBox.Show("لطفا کد مالیاتی شهر را وارد نمایید");
                return;
            }
            catch (OverflowException)
            {
                XtraMessageBox.Show("لطفا کد مالیاتی شهر را وارد نمایید");
                return;
            }
            // Convert.ToInt32 of a null lookup value gives 0, so an unselected state is stored as
            // EdareKolCode 0. A value that cannot convert throws here, outside the try blocks
            // above, and this method does not catch it.
            myMoshakhasat.EdareKolCode = Convert.ToInt32(lookUpEdit_State.EditValue);
            myMoshakhasat.UserName = Convert.ToString(textEdit_UserName.EditValue).Trim();

            // Band comes from the radio group only for taxpayer type index 0, counted from one, so
            // the third radio button stores 3. For indexes 1 and 2 it is set to 0 whatever the
            // radio group shows.
            switch (comboBoxEdit_TaxPayerTypeField.SelectedIndex)
            {
                case 0:
                    myMoshakhasat.Band = radioGroup_Band.SelectedIndex + 1;
                    break;
                case 1:
                case 2:

                    myMoshakhasat.Band = 0;
                    break;
            }


            // SabteNam and Tabeiat are stored as the raw zero-based combo indexes, unlike
            // taxPayerTypeField, which is shifted by one.
            myMoshakhasat.SabteNam = comboBoxEdit_SabteNam.SelectedIndex;
            myMoshakhasat.MoadyName = Convert.ToString(textEdit_MoadyName.EditValue).Trim();
            myMoshakhasat.Tabeiat = comboBoxEdit_Tabeiyat.SelectedIndex;
            myMoshakhasat.MobileNo = Convert.ToString(textEdit_MobileNo.EditValue).Trim();
            #endregion

            // The file check runs after the record is built, so prompts for missing fields appear
            // before the prompt for a missing file.
            if (!System.IO.File.Exists(Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb"))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                           "فایل اکسس اداره دارایی در مسیر مشخص شده یافت نشد \n" +
                                           "لطفا مسیر فایل مربوطه را مشخص نمایید");
                return;
            }

            // Any exception from opening the file or running the insert is caught here and its
            // message shown. The success message appears only when AddcompanyName returned
            // normally.
            try
            {
                AddcompanyName(myMoshakhasat);

                XtraMessageBox.Show(this, "عملیات انتقال اطلاعات صاحب نرم افزار با موفقیت ثبت شد");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "عملیات انتقال اطلاعات صاحب نرم افزار ثبت نشد\n" + ex.Message);

            }

        }
        #endregion

        #region AddcompanyName
        /// <summary>
        /// Writes one Moshakhasat row per call. Calling it twice inserts two rows, since nothing
        /// here looks for an existing owner record.
        /// </summary>
        private void AddcompanyName(MoshakhasatDATA myMoshakhasat)
        {

            using (OleDbConnection myOleDbConnection = new OleDbConnection(string.Format("Provider={0}; Data Source={1}; Jet OLEDB:Engine Type={2}",
                "Microsoft.Jet.OLEDB.4.0", Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb", "5")))
            {

                myOleDbConnection.Open();


                // As in AddmyEmtenae_Detail, the 21 AddWithValue calls below follow the
                // placeholder order, because OleDb binds by position.
                using (OleDbCommand myOleDbCommand = new OleDbCommand("INSERT INTO Moshakhasat " +

                                                                    " ([companyNameField],[oldEconomicNoField],[newEconomicNoField],[nationalCodeField], " +
                                                                    " [taxPayerTypeField],[postalCodeField],[countryField],[telCodeField],[telNoField], " +
                                                                    " [faxNoField],[registrationNoField],[hozehField],[Address],[ShahrCode],[EdareKolCode], " +
                                                                    " [UserName],[Band],[SabteNam],[MoadyName],[Tabeiat],[MobileNo] ) " +

                                                                    " VALUES " +

                                                                    " (@companyNameField,@oldEconomicNoField,@newEconomicNoField,@nationalCodeField, " +
                                                                    " @taxPayerTypeField,@postalCodeField,@countryField,@telCodeField,@telNoField, " +
                                                                    " @faxNoField,@registrationNoField,@hozehField,@Address,@ShahrCode,@EdareKolCode, " +
                                                                    " @UserName,@Band,@SabteNam,@MoadyName,@Tabeiat,@MobileNo);", myOleDbConnection))
                {
                    myOleDbCommand.Parameters.AddWithValue("@companyNameField", myMoshakhasat.companyNameField);
                    myOleDbCommand.Parameters.AddWithValue("@oldEconomicNoField", myMoshakhasat.oldEconomicNoField);
                    myOleDbCommand.Parameters.AddWithValue("@newEconomicNoField", myMoshakhasat.newEconomicNoField);
                    myOleDbCommand.Parameters.AddWithValue("@nationalCodeField", myMoshakhasat.nationalCodeField);
                    myOleDbCommand.Parameters.AddWithValue("@taxPayerTypeField", myMoshakhasat.taxPayerTypeField);
                    myOleDbCommand.Parameters.AddWithValue("@postalCodeField", myMoshakhasat.postalCodeField);
                    myOleDbCommand.Parameters.AddWithValue("@countryField", myMoshakhasat.countryField);
                    myOleDbCommand.Parameters.AddWithValue("@telCodeField", myMoshakhasat.telCodeField);
                    myOleDbCommand.Parameters.AddWithValue("@telNoField", myMoshakhasat.telNoField);
                    myOleDbCommand.Parameters.AddWithValue("@faxNoField", myMoshakhasat.faxNoField);
                    myOleDbCommand.Parameters.AddWithValue("@registrationNoField", myMoshakhasat.registrationNoField);
                    myOleDbCommand.Parameters.AddWithValue("@hozehField", myMoshakhasat.hozehField);
                    myOleDbCommand.Parameters.AddWithValue("@Address", myMoshakhasat.Address);
                    // ShahrCode, EdareKolCode, Band, SabteNam and Tabeiat are passed as ints, so
                    // AddWithValue infers integer parameters for them; the other fields go as
                    // strings.
                    myOleDbCommand.Parameters.AddWithValue("@ShahrCode", myMoshakhasat.ShahrCode);
                    myOleDbCommand.Parameters.AddWithValue("@EdareKolCode", myMoshakhasat.EdareKolCode);
                    myOleDbCommand.Parameters.AddWithValue("@UserName", myMoshakhasat.UserName);
                    myOleDbCommand.Parameters.AddWithValue("@Band", myMoshakhasat.Band);
                    myOleDbCommand.Parameters.AddWithValue("@SabteNam", myMoshakhasat.SabteNam);
                    myOleDbCommand.Parameters.AddWithValue("@MoadyName", myMoshakhasat.MoadyName);
                    myOleDbCommand.Parameters.AddWithValue("@Tabeiat", myMoshakhasat.Tabeiat);
                    myOleDbCommand.Parameters.AddWithValue("@MobileNo", myMoshakhasat.MobileNo);
                    myOleDbCommand.ExecuteNonQuery();


                }
            }

        }
        #endregion

        #region barButtonItem_TransferAllInformation_ItemClick
        /// <summary>
        /// Checks the file, asks for confirmation, and on Yes runs four transfers in sequence: the
        /// owner transfer, then TransferCustomerNoEconomicCodeProc, TransferForoshProc and
        /// TransferKharidProc. Each later step still runs when the owner step stops at a validation
        /// message, because that step reports and returns instead of throwing.
        /// </summary>
        private void barButtonItem_TransferAllInformation_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Checking here reports a missing file before the confirmation prompt, so no transfer
            // starts.
            if (!System.IO.File.Exists(Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb"))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                           "فایل اکسس اداره دارایی در مسیر مشخص شده یافت نشد \n" +
                                           "لطفا مسیر فایل مربوطه را مشخص نمایید");
                return;
            }

            // Only DialogResult.Yes starts the transfers. Yes is also the default button, so
            // pressing Enter confirms.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                          "با انتخاب این گزینه تمامی فاکتور های خرید، فروش ، امتناع ، اسامی خریداران فاقد کد اقتصادی و اطلاعات صاحب نرم افزار ،  به دیسکت اداره داریی منتقل میشود" +
                                          "\n\n" +
                                          "آیا از ادامه عملیات مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                TransferSahebeNarmafzarProc();
                TransferCustomerNoEconomicCodeProc();
                TransferForoshProc();
                TransferKharidProc();


            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases the designer's component container only when disposing is true, then lets the
        /// base form release the rest. On the finalizer path (disposing false), only the base call
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
