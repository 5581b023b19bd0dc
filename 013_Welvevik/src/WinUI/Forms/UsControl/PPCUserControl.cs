/*
 * Backs a settings panel where each editor is bound to one stored setting. On Load, each setting
 * is read through SoftwareSettingDA, shown in its editor and mirrored into PPCMenuProduct_Data.
 * After that, each editor's change handler writes the new value to PPCMenuProduct_Data and to the
 * stored setting straight away, so there is no separate save step. Three lookups take their lists
 * from CustomerDA, KitchenDA and ProductDA, and use the first row when the stored id is 0. A
 * button rebuilds the PPC_ProductMenu table from active Rest_ProductMenu menus and items for the
 * identifiers picked in SyncAndroidMenuWithPcMenuForm.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.StiUserReport;
using System;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class PPCUserControl : myBaseUserControl
    {
        private PPC_ProductMenuDA m_PPC_ProductMenuDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Public holder of the current values: Load fills every field, and each change handler
        /// overwrites its one field just before persisting it.
        /// </summary>
        public PPCMenuProductDATA PPCMenuProduct_Data;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private CustomerDA m_CustomerDA;
        private AdjustmentDA m_AdjustmentDA;
        private KitchenDA m_KitchenDA;
        private Rest_ProductMenuDA m_Rest_ProductMenuDA;
        private ProductDA m_ProductDA;
        private CommonDA m_CommonDA;

        /// <summary>
        /// Only creates the data-access objects; no data is read until the Load event runs
        /// PPCUserControl_Load.
        /// </summary>
        public PPCUserControl()
        {
            InitializeComponent();

            m_PPC_ProductMenuDA = new PPC_ProductMenuDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            PPCMenuProduct_Data = new PPCMenuProductDATA();
            m_CustomerDA = new CustomerDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_AdjustmentDA = new AdjustmentDA();
            m_KitchenDA = new KitchenDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_ProductDA = new ProductDA();
            m_CommonDA = new CommonDA();
        }
        private void PPCUserControl_Load(object sender, EventArgs e)
        {
            // A stored id of 0 is treated below as "nothing chosen yet".
            var KhadamatIdOfBelit = m_SoftwareSettingDA.GetIdByName("PPCDefaultCustomer");
            PPCMenuProduct_Data.PPCDefaultCustomer = KhadamatIdOfBelit;
            var customerSimpleDTOs = m_CustomerDA.FindAllCustomerByDapper("");

            lookUpEdit_PPCDefaultCustomer.Properties.DataSource = customerSimpleDTOs;
            lookUpEdit_PPCDefaultCustomer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_PPCDefaultCustomer.Properties.ValueMember = "CustomerId";

            // For example, a stored id of 0 with customers whose CustomerIds are 7 and 9 selects
            // 7. With no customers at all, the value stays 0.
            if (KhadamatIdOfBelit == 0 && customerSimpleDTOs.Count > 0)
            {
                PPCMenuProduct_Data.PPCDefaultCustomer = Convert.ToInt32(customerSimpleDTOs[0].CustomerId);
            }
            // Assigning EditValue raises EditValueChanged when the value differs from the
            // control's current one. Its handler then writes the value back with UpdateId, so a
            // first-row fallback becomes the stored setting.
            lookUpEdit_PPCDefaultCustomer.EditValue = PPCMenuProduct_Data.PPCDefaultCustomer;
            customerSimpleDTOs = null;


            //------------------------------
            if (HomePageForm.CurrentUser_Data.SuperVisor == false && HomePageForm.CurrentUser_Data.UserMiani == false)
            {
                checkEdit_SabtForiByPcUser.Visible = false;
            }
            PPCMenuProduct_Data.SabtForiByPcUser = m_SoftwareSettingDA.GetBoolByName("SabtForiByPcUser");
            checkEdit_SabtForiByPcUser.Checked = PPCMenuProduct_Data.SabtForiByPcUser;

            //------------------------------
            PPCMenuProduct_Data.EndCommentPrintKamari1 = m_SoftwareSettingDA.GetStringByName("EndCommentPrintKamari1");
            textEdit_EndCommentPrintKamari1.Text = PPCMenuProduct_Data.EndCommentPrintKamari1;

            PPCMenuProduct_Data.EndCommentPrintKamari2 = m_SoftwareSettingDA.GetStringByName("EndCommentPrintKamari2");
            textEdit_EndCommentPrintKamari2.Text = PPCMenuProduct_Data.EndCommentPrintKamari2;

            // Setting Checked, like Text above, raises the matching change handler only when the
            // value differs, and that handler persists the same value it was just given.
            PPCMenuProduct_Data.MustEnterDeskNumber = m_SoftwareSettingDA.GetBoolByName("MustEnterDeskNumber");
            checkEdit_MustEnterDeskNumber.Checked = PPCMenuProduct_Data.MustEnterDeskNumber;

            //-----------------
            PPCMenuProduct_Data.RepeatedDeskNumber = m_SoftwareSettingDA.GetBoolByName("RepeatedDeskNumber");
            checkEdit_RepeatedDeskNumber.Checked = PPCMenuProduct_Data.RepeatedDeskNumber;

            //--------------------------------
            PPCMenuProduct_Data.DoPrintOfCustomerPaper = m_SoftwareSettingDA.GetBoolByName("DoPrintOfCustomerPaper");
            checkEdit_DoPrintOfCustomerPaper.Checked = PPCMenuProduct_Data.DoPrintOfCustomerPaper;


            PPCMenuProduct_Data.KitchenIdOfCustomerPaper = m_SoftwareSettingDA.GetIdByName("KitchenIdOfCustomerPaper");
            DataSet DS1 = m_KitchenDA.FindAllKitchen("");
            // The DataSet must contain a table named "Kitchen" with KitchenName and KitchenId
            // columns, because both the binding and the fallback below index it by those names.
            lookUpEdit_KitchenIdOfCustomerPaper.Properties.DataSource = DS1.Tables["Kitchen"];
            lookUpEdit_KitchenIdOfCustomerPaper.Properties.DisplayMember = "KitchenName";
            lookUpEdit_KitchenIdOfCustomerPaper.Properties.ValueMember = "KitchenId";
            // Same fallback as for the customer. The first kitchen row's KitchenId is used when
            // the stored id is 0 and at least one kitchen exists.
            if (PPCMenuProduct_Data.KitchenIdOfCustomerPaper == 0 && DS1.Tables["Kitchen"].Rows.Count > 0)
            {
                PPCMenuProduct_Data.KitchenIdOfCustomerPaper = Convert.ToInt32(DS1.Tables["Kitchen"].Rows[0]["KitchenId"]);
            }
            lookUpEdit_KitchenIdOfCustomerPaper.EditValue = PPCMenuProduct_Data.KitchenIdOfCustomerPaper;
            DS1 = null;


            PPCMenuProduct_Data.FewPrintOfCustomerPaper = m_SoftwareSettingDA.GetIdByName("FewPrintOfCustomerPaper");
            // A count of 0 becomes 1 and is written back at once. The spin editor's range is 1 to
            // 9, so 0 has no valid place in it.
            if (PPCMenuProduct_Data.FewPrintOfCustomerPaper == 0)
            {
                PPCMenuProduct_Data.FewPrintOfCustomerPaper = 1;
                spinEdit_FewPrintOfCustomerPaper.Value = 1;
                m_SoftwareSettingDA.UpdateId("FewPrintOfCustomerPaper", 1);
            }
            spinEdit_FewPrintOfCustomerPaper.Value = PPCMenuProduct_Data.FewPrintOfCustomerPaper;



            //khadamatBelit---------------------------------
            var KhadamatIdOfBelit2 = m_SoftwareSettingDA.GetIdByName("KhadamatIdOfBelit");
            PPCMenuProduct_Data.KhadamatIdOfBelit = KhadamatIdOfBelit2;
            // Only products whose Model equals this fixed marker are offered. The text is passed
            // as a raw WHERE fragment to FindAllProductInMainAnbar.
            DataSet DS2 = m_ProductDA.FindAllProductInMainAnbar(" WHERE     (Model = '#*Not_Article*#') ");

            lookUpEdit_KhadamatOfBelit.Properties.DataSource = DS2.Tables["Product"];
            lookUpEdit_KhadamatOfBelit.Properties.DisplayMember = "ProductName";
            lookUpEdit_KhadamatOfBelit.Properties.ValueMember = "ProductId";

            // Same first-row fallback, here using ProductId from the "Product" table.
            if (KhadamatIdOfBelit2 == 0 && DS2.Tables["Product"].Rows.Count > 0)
            {
                PPCMenuProduct_Data.KhadamatIdOfBelit = Convert.ToInt32(DS2.Tables["Product"].Rows[0]["ProductId"]);
            }
            lookUpEdit_KhadamatOfBelit.EditValue = PPCMenuProduct_Data.KhadamatIdOfBelit;
            DS2 = null;


            // Set only after every editor has been filled. Nothing in this class reads it.
            PPCMenuProduct_Data.Entered = true;
        }

        /// <summary>
        /// This and the handlers below share one pattern: they copy the editor value into
        /// PPCMenuProduct_Data and then persist it under the same setting name that Load reads.
        /// Convert.ToInt32 turns a null EditValue into 0.
        /// </summary>
        private void lookUpEdit_PPCDefaultCustomer_EditValueChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.PPCDefaultCustomer = Convert.ToInt32(lookUpEdit_PPCDefaultCustomer.EditValue);
            m_SoftwareSettingDA.UpdateId("PPCDefaultCustomer", PPCMenuProduct_Data.PPCDefaultCustomer);
        }

        private void lookUpEdit_KhadamatOfBelit_EditValueChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.KhadamatIdOfBelit = Convert.ToInt32(lookUpEdit_KhadamatOfBelit.EditValue);
            m_SoftwareSettingDA.UpdateId("KhadamatIdOfBelit", PPCMenuProduct_Data.KhadamatIdOfBelit);
        }

        private void checkEdit_MustEnterDeskNumber_CheckedChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.MustEnterDeskNumber = checkEdit_MustEnterDeskNumber.Checked;
            m_SoftwareSettingDA.UpdateBool("MustEnterDeskNumber", PPCMenuProduct_Data.MustEnterDeskNumber);
        }

        private void checkEdit_RepeatedDeskNumber_CheckedChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.RepeatedDeskNumber = checkEdit_RepeatedDeskNumber.Checked;
            m_SoftwareSettingDA.UpdateBool("RepeatedDeskNumber", PPCMenuProduct_Data.RepeatedDeskNumber);
        }

        private void checkEdit_SabtForiByPcUser_CheckedChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.SabtForiByPcUser = checkEdit_SabtForiByPcUser.Checked;
            m_SoftwareSettingDA.UpdateBool("SabtForiByPcUser", PPCMenuProduct_Data.SabtForiByPcUser);
        }

        private void textEdit_EndCommentPrintKamari1_TextChanged(object sender, EventArgs e)
        {
            // Leading and trailing spaces are trimmed before storing. Because this runs on every
            // text change, each keystroke writes the setting.
            PPCMenuProduct_Data.EndCommentPrintKamari1 = textEdit_EndCommentPrintKamari1.Text.Trim();
            m_SoftwareSettingDA.UpdateString("EndCommentPrintKamari1", PPCMenuProduct_Data.EndCommentPrintKamari1);
        }

        private void textEdit_EndCommentPrintKamari2_TextChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.EndCommentPrintKamari2 = textEdit_EndCommentPrintKamari2.Text.Trim();
            m_SoftwareSettingDA.UpdateString("EndCommentPrintKamari2", PPCMenuProduct_Data.EndCommentPrintKamari2);
        }

        private void checkEdit_DoPrintOfCustomerPaper_CheckedChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.DoPrintOfCustomerPaper = checkEdit_DoPrintOfCustomerPaper.Checked;
            m_SoftwareSettingDA.UpdateBool("DoPrintOfCustomerPaper", PPCMenuProduct_Data.DoPrintOfCustomerPaper);
        }

        private void lookUpEdit_KitchenIdOfCustomerPaper_EditValueChanged(object sender, EventArgs e)
        {
            PPCMenuProduct_Data.KitchenIdOfCustomerPaper = Convert.ToInt32(lookUpEdit_KitchenIdOfCustomerPaper.EditValue);
            m_SoftwareSettingDA.UpdateId("KitchenIdOfCustomerPaper", PPCMenuProduct_Data.KitchenIdOfCustomerPaper);
        }

        private void spinEdit_FewPrintOfCustomerPaper_EditValueChanged(object sender, EventArgs e)
        {
            // The spin editor holds a decimal limited to whole numbers from 1 to 9, so the
            // conversion to int loses nothing.
            PPCMenuProduct_Data.FewPrintOfCustomerPaper = Convert.ToInt32(spinEdit_FewPrintOfCustomerPaper.Value);
            m_SoftwareSettingDA.UpdateId("FewPrintOfCustomerPaper", PPCMenuProduct_Data.FewPrintOfCustomerPaper);
        }

        private void lookUpEdit_PPCDefaultCustomer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // Columns are rebuilt from the data source on every popup, so the hidden id column
                // and the caption must be set again each time. The column names must match the
                // fields bound in Load.
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["CustomerId"].Visible = false;
                edit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }

        private void lookUpEdit_KhadamatOfBelit_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ProductId"].Visible = false;
                edit.Properties.Columns["ProductName"].Caption = "نام کارخدماتی";
            }
        }

        private void lookUpEdit_KitchenIdOfCustomerPaper_QueryPopUp(object sender,System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["KitchenId"].Visible = false;
                edit.Properties.Columns["KitchenName"].Caption = "نام آشپزخانه";
            }
        }

        private void simpleButton_DesignJustPrintInvoiceNumber_Click(object sender, EventArgs e)
        {
            // Opens a modal report-design form with a fixed report key. Nothing here uses the form
            // after it closes.
            var frm = new KitchenJustPrintInvoiceNumber_stiUserReportForm("KitchenJustPrintInvoiceNumber");
            frm.ShowDialog();
        }

        private void simpleButton_DesignBelit_Click(object sender, EventArgs e)
        {
            var frm = new DesignBelit_stiUserReportForm("Belit");
            frm.ShowDialog();
        }

        private void labelControl_PPCDefaultCustomer_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton_SyncAndroidMenuWithPcMenu_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes. The message asks the user to restart
            // the mobile app after the sync.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا انجام این گزینه ، منوی موجود در اندروید همانند منوی کامپیوتر خواهد شد. " +
                " \n بعد از انجام این عملیات ، لطفا از برنامه اندروید خارج شوید و مجدد اجرا نمایید" +
                "\n\nآیا از انجام آن مطمئن هستید ؟"
                                                        , " ",
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question,
                                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                var frm = new SyncAndroidMenuWithPcMenuForm();
                // The table is touched only when the selection form returns OK with at least one
                // identifier. Cancelling or picking none leaves PPC_ProductMenu unchanged.
                if ((frm.ShowDialog() == DialogResult.OK) && frm.MyShenasehList.Count > 0)
                {

                    // The whole table is emptied before any copying, so after a full run it holds
                    // exactly the copied menus. If truncation reports failure, the method returns
                    // without inserting anything.
                    if (m_PPC_ProductMenuDA.TruncatePPC_ProductMenu() == false)
                    {
                        return;
                    }

                    // Identifiers are processed in the order the selection form lists them, and
                    // each one's menus are read separately by Shenaseh.
                    for (int j = 0; j < frm.MyShenasehList.Count; j++)
                    {
                        var Rest_ProductMenuList = m_Rest_ProductMenuDA.GetAllRest_ProductMenuListByShenasehByDapper(frm.MyShenasehList[j]);
                        for (int i = 0; i < Rest_ProductMenuList.Count; i++)
                        {
                            // An inactive menu is skipped together with all of its items, whatever
                            // their own IsActive values.
                            if (Rest_ProductMenuList[i].IsActive)
                            {
                                // Only Shenaseh, IsActive, TabName, TabOrder and the category id
                                // are copied onto the new menu row. Other fields of the source
                                // menu are not carried over.
                                PPC_ProductMenuDATA PPC_ProductMenu_Data = new PPC_ProductMenuDATA();
                                PPC_ProductMenu_Data.Shenaseh = Rest_ProductMenuList[i].Shenaseh;
                                PPC_ProductMenu_Data.IsActive = Rest_ProductMenuList[i].IsActive;
                                PPC_ProductMenu_Data.TabName = Rest_ProductMenuList[i].TabName;
                                PPC_ProductMenu_Data.TabOrder = Rest_ProductMenuList[i].TabOrder;
                                PPC_ProductMenu_Data.PPC_ProductMenuCategoryId = Rest_ProductMenuList[i].PPC_ProductMenuCategoryId;
                                for (int h = 0; h < Rest_ProductMenuList[i].TheRest_ProductMenuItem.Count; h++)
                                {
                                    // Items are filtered on their own flag. For example, an active
                                    // menu with items 1, 2 and 3 where item 2 is inactive is
                                    // copied with items 1 and 3, keeping their ButtonNo values.
                                    if (Rest_ProductMenuList[i].TheRest_ProductMenuItem[h].IsActive)
                                    {
                                        PPC_ProductMenuItemDATA PPC_ProductMenuItem_Data = new PPC_ProductMenuItemDATA();
                                        PPC_ProductMenuItem_Data.ButtonNo = Rest_ProductMenuList[i].TheRest_ProductMenuItem[h].ButtonNo;
                                        PPC_ProductMenuItem_Data.Product_AnbarID = Rest_ProductMenuList[i].TheRest_ProductMenuItem[h].Product_AnbarID;
                                        PPC_ProductMenuItem_Data.ProductCode = Rest_ProductMenuList[i].TheRest_ProductMenuItem[h].ProductCode;
                                        PPC_ProductMenuItem_Data.ProductMinName = Rest_ProductMenuList[i].TheRest_ProductMenuItem[h].ProductMinName;
                                        PPC_ProductMenuItem_Data.IsActive = Rest_ProductMenuList[i].TheRest_ProductMenuItem[h].IsActive;
                                        PPC_ProductMenu_Data.ThePPC_ProductMenuItem.Add(PPC_ProductMenuItem_Data);
                                    }
                                }
                                // Each active menu is inserted once together with its filtered
                                // items. A menu whose items are all inactive is still inserted,
                                // with an empty item list.
                                m_PPC_ProductMenuDA.Insert2(PPC_ProductMenu_Data);
                            }
                        }
                    }

                }
            }
        }

    }
}
