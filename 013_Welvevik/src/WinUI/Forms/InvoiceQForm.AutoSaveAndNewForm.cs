/*
 * Sets up a new consumption invoice and keeps a running autosave copy of its item grid, so entered
 * rows survive without being retyped. SetNewInvoiceForm resets the invoice and autosave
 * containers, binds an empty item list to the grid and fills the unit, warehouse and
 * expense-account lookups. Update_InvoiceItemAutoSave later reads the grid's rows back, copies
 * them into the autosave container created by SetNewInvoiceForm, and writes them through the
 * autosave item data access object. If no rows remain, it deletes the autosave record instead.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Welvevik.MODEL;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {

        #region Method

        #region InvoiceItemAutoSave
        /// <summary>
        /// Rebuilds the autosave item list from the grid's current rows and persists it under
        /// InvoiceAutoSaveId. It saves only when the grid has neither sorting nor grouping at the
        /// moment of the call.
        /// </summary>
        private void Update_InvoiceItemAutoSave()
        {
            //با این کار فوکوس از روی جستجو در ستون ها برداشته شده و اگر کاربر جستجو ای نکرده بود به گرید داده نمایش داده می شود
            gridView1.GridControl.Focus();





            //برای این که کاربر مجبور نشود که کالاهای وارد شده خود را جاب کند و سپس شروع به وارد کردن مجدد کند
            //اگر کاربر واردجدول کالاهای فاکتور کند یک رکورد موقت در جدول آندومه ریختن کالاها ایجاد میشود 
            //و تمامی کالاهای او در این جدول ذخیره می شود
            if (gridView1.SortedColumns.Count > 0)
            {
                // Answering Yes clears the sorting and returns at once, so nothing is saved on
                // this call and grouping is not checked until the next one.
                if (XtraMessageBox.Show(this, "کاربر گرامی  : "
                    + "\n\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                    "آیا مرتب سازی لغو گردد ؟", " ",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {

                    gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Reached when there was no sorting or the user answered No to the sorting prompt; Yes
            // here likewise clears grouping and returns without saving.
            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : "
                    + "\n\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                    "آیا گروه بندی لغو گردد ؟", " ",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }





            // These guards catch a user who declined either prompt. The grid keeps its order and
            // the method exits without touching the saved data.
            if (gridView1.SortedColumns.Count > 0)
            {
                return;
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                return;
            }




            // Cleared first so that each call writes exactly the rows now in the grid; without it,
            // rows from earlier calls would be appended again.
            my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();

            // Works on a copy of the bound list, read in its data-source order rather than the
            // view's display order.
            List<InvoiceQItemGrid_DapperDATA> SourcesList = (gridView1.GridControl.DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();

            for (int i = 0; i < SourcesList.Count; i++)
            {
                InvoiceItemAutoSaveDapperDATA my_InvoiceItemAutoSaveDapperDATA = new InvoiceItemAutoSaveDapperDATA();
                // Every copied row is tagged with the same autosave header id, which is also the
                // key that Delete uses below.
                my_InvoiceItemAutoSaveDapperDATA.InvoiceAutoSaveId = InvoiceAutoSaveId;

                my_InvoiceItemAutoSaveDapperDATA.AnbarId = SourcesList[i].AnbarId;
                my_InvoiceItemAutoSaveDapperDATA.ProductId = SourcesList[i].ProductId;
                my_InvoiceItemAutoSaveDapperDATA.ProductCode = SourcesList[i].ProductCode;
                my_InvoiceItemAutoSaveDapperDATA.BaseUOMId = SourcesList[i].BaseUOMId;
                my_InvoiceItemAutoSaveDapperDATA.UOMId = SourcesList[i].UOMId;
                my_InvoiceItemAutoSaveDapperDATA.FewInUOM = SourcesList[i].FewInUOM;
                my_InvoiceItemAutoSaveDapperDATA.Few = SourcesList[i].Few;
                my_InvoiceItemAutoSaveDapperDATA.Price = SourcesList[i].Price;
                // Subtotal, discount, intermediary, tax and payment-term fields are not carried
                // over and are stored as zero, while TotalPrice is copied as is.
                my_InvoiceItemAutoSaveDapperDATA.SubTotalPrice = 0;
                my_InvoiceItemAutoSaveDapperDATA.DiscountPercent = 0;
                my_InvoiceItemAutoSaveDapperDATA.DiscountValue = 0;
                my_InvoiceItemAutoSaveDapperDATA.TotalPrice = SourcesList[i].TotalPrice;
                my_InvoiceItemAutoSaveDapperDATA.Description = SourcesList[i].Description;
                my_InvoiceItemAutoSaveDapperDATA.PurchasePrice = SourcesList[i].PurchasePrice;
                my_InvoiceItemAutoSaveDapperDATA.AvePurchasePrice = SourcesList[i].AvePurchasePrice;
                my_InvoiceItemAutoSaveDapperDATA.VasetehId = 0;
                my_InvoiceItemAutoSaveDapperDATA.Porsant = 0;
                my_InvoiceItemAutoSaveDapperDATA.SahmVaseteh = 0;
                my_InvoiceItemAutoSaveDapperDATA.Maliat = 0;
                my_InvoiceItemAutoSaveDapperDATA.Avarez = 0;
                my_InvoiceItemAutoSaveDapperDATA.MohlatTasviyeh = 0;
                my_InvoiceItemAutoSaveDapperDATA.Vazn = SourcesList[i].Vazn;
                my_InvoiceItemAutoSaveDapperDATA.FewBox = SourcesList[i].FewBox;
                my_InvoiceItemAutoSaveDapperDATA.Mazad = 0;
                my_InvoiceItemAutoSaveDapperDATA.Kasri = 0;
                my_InvoiceItemAutoSaveDapperDATA.ProductArea = SourcesList[i].ProductArea;
                my_InvoiceItemAutoSaveDapperDATA.Arz = SourcesList[i].Arz;
                my_InvoiceItemAutoSaveDapperDATA.Tool = SourcesList[i].Tool;

                // Consumer price is likewise reset to zero, while the producer and retail profit
                // fields are copied from the grid row.
                my_InvoiceItemAutoSaveDapperDATA.MasrafkonandehPrice = decimal.Zero;
                my_InvoiceItemAutoSaveDapperDATA.PhiTolidKonandeh = SourcesList[i].PhiTolidKonandeh;
                my_InvoiceItemAutoSaveDapperDATA.TolidKonandehSoodPercent = SourcesList[i].TolidKonandehSoodPercent;
                my_InvoiceItemAutoSaveDapperDATA.KhordehForoshiSoodPercent = SourcesList[i].KhordehForoshiSoodPercent;

                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(my_InvoiceItemAutoSaveDapperDATA);
            }
            // For example, a grid with 3 rows sends 3 items to Update. A grid whose rows were all
            // removed yields an empty list, so the whole autosave record is deleted.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
            {

                m_InvoiceItemAutoSaverDA.Update(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper);
            }
            else
            {
                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
            }


        }
        #endregion InvoiceItemAutoSave



        #region EditInvoiceMethod



        /// <summary>
        /// Puts the form into new-invoice mode with fresh invoice and autosave objects owned by the
        /// current user. It then fills the grid and its lookup editors.
        /// </summary>
        void SetNewInvoiceForm()
        {
            this.Text = "ثبت فاکتور مصرفی";
            NewMode = true;
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            my_InvoiceDATA = new InvoiceData();
            my_InvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_InvoiceDATA.theUsers = HomePageForm.CurrentUser_Data;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;
            my_InvoiceDATA.InvoiceType = myInvoiceType;
            dateEdit_InvoiceDate.EditValue = DateTime.Now;
            // The suggested invoice number comes from MaxInvoiceNumber for this invoice type, so
            // numbering is kept separately for each type.
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
            // The grid is bound to a ToList copy of the invoice's item collection, and
            // ForceInitialize runs before DefinerepositoryItems sets up the column editors.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceQItemGridByDapper.ToList();
            gridControl1.ForceInitialize();
            DefinerepositoryItems();
            // The negative-sale setting is looked up per machine, keyed by the trimmed,
            // lower-cased host name.
            myMasrafiNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "MasrafiNegativeSale");
            RefreshNewModeProductListInRepositoryProductId();
            List<UOMDTO> UOMlist = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = UOMlist;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // DropDownRows is set to the list count plus one, so every entry fits in the drop-down
            // without scrolling. The same sizing is used for the warehouse and account lookups.
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMlist.Count + 1;

            // The default filter matches every warehouse.
            string A = " Where (1=1)";
            // The check is IndexOf greater than zero, so the text must be found after the first
            // character of _Kit. When it is, the warehouse AnbarAmaniId_InvoiceTahvil is left out
            // of the warehouse lookup.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                A = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";

            }
            List<AnbarDTO> l_Anbar = m_AnbarDA.FindDTOByDapper(A);
            repositoryItemLookUpEdit_AnbarName.DataSource = l_Anbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = l_Anbar.Count + 1;

            // Only accounts in GroupsId 6 that have a Col_Code and empty Moien_Code and
            // Tafzili_Code are offered, so rows with a lower-level code filled in are excluded.
            List<SarfaslSimpleDTO> TheAccList = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.DataSource = TheAccList;
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.ValueMember = "SarfaslId";
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.DisplayMember = "SarfaslName";
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.DropDownRows = TheAccList.Count + 1;

        }
        #endregion EditInvoiceMethod



        #endregion Method

    }
}
