/*
 * Saves the rows of a waste ("zayeaat") invoice grid into an auto-save record, and resets the form
 * for a new invoice. Update_InvoiceItemAutoSave reads the grid's bound list, builds one auto-save
 * item per row in my_InvoiceAutoSaveDapperDATA, and then either updates the stored items or
 * deletes the auto-save record. SetNewInvoiceForm replaces that auto-save object and the invoice
 * data, binds the grid to the new invoice's item list, and loads the lookup lists that the grid
 * editors use.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        private void Update_InvoiceItemAutoSave()
        {
            // Moves input focus onto the grid before its rows are read.
            gridView1.GridControl.Focus();


            // Rows are read in list order, so a sorted or grouped view must not be active.
            // Answering Yes clears the sorting and returns without saving, so the save happens on
            // the next call.
            if (gridView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // Reached when the user answered No. If sorting or grouping is still active, the
            // method stops without saving anything.
            if (gridView1.SortedColumns.Count > 0)
            {
                return;
            }

            if (gridView1.GroupedColumns.Count > 0)
            {
                return;
            }

            // The shared list is emptied first, so it holds only the current grid rows and never
            // keeps rows from an earlier call.
            my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();

            List<InvoiceZItemGrid_DapperDATA> ListModel;
            // The bound list is read directly from the grid's DataSource, so this works only while
            // the grid is bound to InvoiceZItemGrid_DapperDATA rows, as SetNewInvoiceForm sets it
            // up.
            IEnumerable<InvoiceZItemGrid_DapperDATA> GridSource = gridView1.GridControl.DataSource as IEnumerable<InvoiceZItemGrid_DapperDATA>;
            ListModel = GridSource.ToList();

            for (int i = 0; i < ListModel.Count; i++)
            {
                InvoiceItemAutoSaveDapperDATA modelQI = new InvoiceItemAutoSaveDapperDATA();
                modelQI.InvoiceAutoSaveId = InvoiceAutoSaveId;

                modelQI.AnbarId = ListModel[i].AnbarId;
                modelQI.ProductId = ListModel[i].ProductId;
                modelQI.ProductCode = ListModel[i].ProductCode;
                modelQI.BaseUOMId = ListModel[i].BaseUOMId;
                modelQI.UOMId = ListModel[i].UOMId;
                modelQI.FewInUOM = ListModel[i].FewInUOM;
                modelQI.Few = ListModel[i].Few;
                modelQI.Price = ListModel[i].Price;

                // Subtotal and discount are stored as zero, while the row's TotalPrice is copied
                // as it is.
                modelQI.SubTotalPrice = 0;
                modelQI.DiscountPercent = 0;
                modelQI.DiscountValue = 0;
                modelQI.TotalPrice = ListModel[i].TotalPrice;

                modelQI.Description = ListModel[i].Description;
                modelQI.PurchasePrice = ListModel[i].PurchasePrice;
                modelQI.AvePurchasePrice = ListModel[i].AvePurchasePrice;

                // Fields for intermediary, commission, tax, levy, settlement term and the other
                // zeroed fields are not taken from the grid. They are always saved as zero.
                modelQI.VasetehId = 0;
                modelQI.Porsant = 0;
                modelQI.SahmVaseteh = 0;
                modelQI.Maliat = 0;
                modelQI.Avarez = 0;
                modelQI.MohlatTasviyeh = 0;
                modelQI.Vazn = ListModel[i].Vazn;
                modelQI.FewBox = ListModel[i].FewBox;
                modelQI.Mazad = 0;
                modelQI.Kasri = 0;
                modelQI.ProductArea = ListModel[i].ProductArea;
                modelQI.Arz = ListModel[i].Arz;
                modelQI.Tool = ListModel[i].Tool;

                modelQI.MasrafkonandehPrice = 0;
                modelQI.PhiTolidKonandeh = ListModel[i].PhiTolidKonandeh;
                modelQI.TolidKonandehSoodPercent = ListModel[i].TolidKonandehSoodPercent;
                modelQI.KhordehForoshiSoodPercent = ListModel[i].KhordehForoshiSoodPercent;

                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(modelQI);
            }//for i

            // With two grid rows, two items are sent to Update. With an empty grid, nothing is
            // sent and the whole auto-save record for InvoiceAutoSaveId is deleted instead.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
            {
               m_InvoiceItemAutoSaverDA.Update(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper);
            }
            else
            {
               m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
            }
        }

        #region SetNewInvoiceForm
        /// <summary>
        /// Puts the form into new-invoice mode. It creates fresh auto-save and invoice objects,
        /// fills the header fields, and rebinds the grid and its lookup editors.
        /// </summary>
        private void SetNewInvoiceForm()
        {
            this.Text = "ثبت فاکتور ضایعات";
            NewMode = true;

            //--------------
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();

            // The new invoice records the logged-in user from HomePageForm and uses the invoice
            // type held by this form.
            my_InvoiceDATA = new InvoiceData();
            my_InvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;//one
            my_InvoiceDATA.theUsers = HomePageForm.CurrentUser_Data;//one
            this.barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;//One
            my_InvoiceDATA.InvoiceType = myInvoiceType;//VarForm

            this.dateEdit_InvoiceDate.EditValue = DateTime.Now;//One
            // The proposed invoice number comes from MaxInvoiceNumber for this invoice type. It is
            // shown as text and can still be edited.
            this.textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();//One

            // ToList binds the grid to a new list copied from the invoice's item collection.
            // Update_InvoiceItemAutoSave later reads this bound list back.
            this.gridControl1.DataSource = my_InvoiceDATA.TheInvoiceZItemGridByDapper.ToList();//grid
            this.gridControl1.ForceInitialize();//Grid

            //-------------------------
            DefinerepositoryItems();//One

            // The setting is stored per computer and looked up by the host name, trimmed and
            // lowercased.
            myZayeaatNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ZayeaatNegativeSale");

            RefreshNewModeProductListInRepositoryProductId();
            //---------------------------

            List<UOMDTO> LT3;
            LT3 = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = LT3;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // Each DropDownRows is set one row larger than its list, so every entry fits in the
            // drop-down without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = LT3.Count + 1;

            // By default every warehouse is listed. When "InvoiceTahvil" is found in
            // SplashForm._Kit after position zero, the warehouse AnbarAmaniId_InvoiceTahvil is
            // left out.
            string sarrejoin4 = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                sarrejoin4 = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<AnbarDTO> LT4;
            LT4 = m_AnbarDA.FindDTOByDapper(sarrejoin4);
            repositoryItemLookUpEdit_AnbarName.DataSource = LT4;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = LT4.Count + 1;


            List<SarfaslSimpleDTO> LT5;
            // Lists accounts in group 6 that have a Col_Code but an empty Moien_Code and an empty
            // Tafzili_Code. They fill the expense-account lookup for waste.
            LT5 = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.DataSource = LT5;
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.ValueMember = "SarfaslId";
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.DisplayMember = "SarfaslName";
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.DropDownRows = LT5.Count + 1;
        }
        #endregion
    }
}
