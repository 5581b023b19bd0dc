/*
 * Builds report data for one invoice and loads the grid of edited destination invoices for the
 * selected source invoice. GetGridDtos copies an invoice object into a new typed dataset with four
 * tables: one header row, one customer row, one row per item and one adjustments row. It calls
 * data-access objects for the customer balance, the invoice adjustments and the setting ids.
 * RefreshGrid_DestEdited runs GetData_DestEdited on a thread-pool thread, then links the master
 * and item tables by a relation, rebuilds the detail view, restores any saved layouts, sets
 * captions and hides columns by user role, settings and the _Kit contents. The remaining handlers
 * react to the radio group, the lookup popups and focus changes in the main grid.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;


namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceDEditedList : MySimpleBasedSizableNoButtonForm
    {
        #region Method

        /// <summary>
        /// Builds a new dataset on every call and fills it from the invoice's loaded navigation
        /// properties; apart from Thevaseteh, none of them is null-checked, so theUser, theCustomer
        /// with TheCity, TheLocation and each item's product, unit and store objects must already
        /// be present. It also queries the database twice here, once for the customer balance and
        /// once for the adjustments.
        /// </summary>
        private speedInvoiceD_DataSet GetGridDtos(SpeedInvoiceDATA myInvoicePrint)
        {
            speedInvoiceD_DataSet myDS = new speedInvoiceD_DataSet();
            // The table names used throughout must match the typed dataset's table names exactly,
            // or the indexer lookup fails.
            DataRow NewRow = myDS.Tables["اطلاعات فاکتور"].NewRow();

            NewRow["SpeedInvoiceId"] = myInvoicePrint.SpeedInvoiceId;
            NewRow["CustomerId"] = myInvoicePrint.CustomerId;
            NewRow["UserName"] = myInvoicePrint.theUser.UserName;
            NewRow["StartDate"] = myInvoicePrint.StartDate;
            NewRow["FNaghd"] = myInvoicePrint.FNaghd;
            NewRow["FCart"] = myInvoicePrint.Fcart;
            NewRow["FNesieh"] = myInvoicePrint.FNesieh;
            NewRow["Bon"] = myInvoicePrint.Bon;
            NewRow["BonBes"] = myInvoicePrint.BonBes;
            NewRow["SubTotalPrice"] = myInvoicePrint.SubTotalPrice;
            NewRow["TotalDiscount"] = myInvoicePrint.TotalDiscount;
            NewRow["TotalCharge"] = myInvoicePrint.TotalCharge;
            // The stored TotalPrice adds tax and duty on top of the invoice's own total: with
            // TotalPrice 100000, SumMaliat 9000 and SumAvarez 3000 the row gets 112000, while
            // SumMaliat and SumAvarez are also kept in their own columns.
            NewRow["TotalPrice"] = myInvoicePrint.TotalPrice + myInvoicePrint.SumMaliat + myInvoicePrint.SumAvarez;
            NewRow["TotalProduct"] = myInvoicePrint.TotalProduct;
            NewRow["SumMaliat"] = myInvoicePrint.SumMaliat;
            NewRow["SumAvarez"] = myInvoicePrint.SumAvarez;
            NewRow["Description"] = myInvoicePrint.Description;
            NewRow["StartTime"] = myInvoicePrint.StartTime;
            NewRow["InvoiceType"] = myInvoicePrint.InvoiceType;
            NewRow["DeskNumber"] = myInvoicePrint.DeskNumber;
            NewRow["Outer_Order"] = myInvoicePrint.Outer_Order;
            NewRow["FewGuest"] = myInvoicePrint.FewGuest;

            // Only Thevaseteh is tested here; TheSpeedInvoiceVaseteh itself is dereferenced first
            // and must not be null.
            if (myInvoicePrint.TheSpeedInvoiceVaseteh.Thevaseteh != null)
            {
                NewRow["PeikName"] = myInvoicePrint.TheSpeedInvoiceVaseteh.Thevaseteh.FullName;
            }
            else
            {
                NewRow["PeikName"] = "";
            }

            NewRow["LocationName"] = myInvoicePrint.TheLocation.LocationName;

            // The header row is added only after all its fields are set, so the table never holds
            // a half-filled row.
            myDS.Tables["اطلاعات فاکتور"].Rows.Add(NewRow);

            #region اطلاعات طرف حساب
            // NewRow is reused for each table; each assignment takes a fresh row from the next
            // table's NewRow.
            NewRow = myDS.Tables["اطلاعات طرف حساب"].NewRow();

            NewRow["CustomerId"] = myInvoicePrint.CustomerId;
            NewRow["CustomerName"] = myInvoicePrint.theCustomer.FullName;
            NewRow["CustomerCode"] = myInvoicePrint.theCustomer.CustomerCode;
            NewRow["AliasName"] = myInvoicePrint.theCustomer.AliasName;
            NewRow["Address"] = myInvoicePrint.theCustomer.Address;
            NewRow["OfficeTel"] = myInvoicePrint.theCustomer.OfficeTel;
            NewRow["OfficeMobile"] = myInvoicePrint.theCustomer.OfficeMobile;
            NewRow["FaxNo"] = myInvoicePrint.theCustomer.FaxNo;
            NewRow["EconomicCode"] = myInvoicePrint.theCustomer.EconomicCode;
            NewRow["NationCode"] = myInvoicePrint.theCustomer.NationCode;
            NewRow["Email"] = myInvoicePrint.theCustomer.Email;
            NewRow["WebSite"] = myInvoicePrint.theCustomer.WebSite;

            // The balance is not taken from the invoice object but computed by the customer
            // data-access object for this CustomerId at call time.
            decimal mandeh = m_CustomerDA.RetMandehHesab(myInvoicePrint.CustomerId);

            NewRow["Mandeh"] = mandeh;

            NewRow["CodePosti"] = myInvoicePrint.theCustomer.CodePosti;
            NewRow["StateName"] = myInvoicePrint.theCustomer.TheCity.StateName;
            NewRow["CityName"] = myInvoicePrint.theCustomer.TheCity.CityName;

            myDS.Tables["اطلاعات طرف حساب"].Rows.Add(NewRow);
            #endregion

            // One item row is written per entry in theSpeedInvoiceItem; an empty item list leaves
            // the items table empty while the other tables still get their rows.
            for (int i = 0; i < myInvoicePrint.theSpeedInvoiceItem.Count; i++)
            {
                NewRow = myDS.Tables["اطلاعات اقلام فاکتور"].NewRow();

                NewRow["SpeedInvoiceId"] = myInvoicePrint.SpeedInvoiceId;
                NewRow["SpeedInvoiceItemId"] = myInvoicePrint.theSpeedInvoiceItem[i].SpeedInvoiceItemId;
                NewRow["AnbarName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheAnbar.AnbarName;
                // The main group name is reached through the product's sub group, so every item's
                // product needs both a sub group and its main group loaded.
                NewRow["ProductMainGroupName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                NewRow["ProductSubGroupName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName;
                NewRow["ProductCode"] = myInvoicePrint.theSpeedInvoiceItem[i].ProductCode;
                NewRow["ProductFanniCode"] = myInvoicePrint.theSpeedInvoiceItem[i].ProductFanniCode;
                NewRow["ProductName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.ProductName;
                NewRow["BaseUOMName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheBaseUOM.UOMName;
                NewRow["UOMName"] = myInvoicePrint.theSpeedInvoiceItem[i].theUOM.UOMName;
                NewRow["FewInUOM"] = myInvoicePrint.theSpeedInvoiceItem[i].FewInUOM;
                NewRow["Few"] = myInvoicePrint.theSpeedInvoiceItem[i].Few;
                NewRow["Price"] = myInvoicePrint.theSpeedInvoiceItem[i].Price;
                NewRow["DiscountPercent"] = myInvoicePrint.theSpeedInvoiceItem[i].DiscountPercent;
                NewRow["DiscountValue"] = myInvoicePrint.theSpeedInvoiceItem[i].DiscountValue;
                NewRow["SubTotalPrice"] = myInvoicePrint.theSpeedInvoiceItem[i].SubTotalPrice;
                NewRow["Maliat"] = myInvoicePrint.theSpeedInvoiceItem[i].Maliat;
                NewRow["Avarez"] = myInvoicePrint.theSpeedInvoiceItem[i].Avarez;
                NewRow["TotalPrice"] = myInvoicePrint.theSpeedInvoiceItem[i].TotalPrice;
                NewRow["Description"] = myInvoicePrint.theSpeedInvoiceItem[i].Description;
                // UnitMoadel is the quantity in base units followed by two spaces and the base
                // unit name: with Few 2 and FewInUOM 12 the product 24 is formatted with the
                // invariant culture, passed through FixedMyNumber, and the result is joined with
                // the base unit name.
                NewRow["UnitMoadel"] = m_CommonDA.FixedMyNumber(
                    (myInvoicePrint.theSpeedInvoiceItem[i].Few * myInvoicePrint.theSpeedInvoiceItem[i].FewInUOM)
                        .ToString(CultureInfo.InvariantCulture)) +
                    "  " + myInvoicePrint.theSpeedInvoiceItem[i].TheBaseUOM.UOMName;
                // JozPrice is the price per base unit: a Price of 12000 for a unit holding
                // FewInUOM 12 gives 1000.
                NewRow["JozPrice"] = (myInvoicePrint.theSpeedInvoiceItem[i].Price / myInvoicePrint.theSpeedInvoiceItem[i].FewInUOM);
                // By operator precedence only the discount is divided, giving Price minus the
                // per-piece discount: Price 5000, DiscountValue 1000 and Few 4 give 5000 - 250 =
                // 4750.
                NewRow["UnitPriceAfterDiscount"] = (myInvoicePrint.theSpeedInvoiceItem[i].Price - myInvoicePrint.theSpeedInvoiceItem[i].DiscountValue / myInvoicePrint.theSpeedInvoiceItem[i].Few);
                NewRow["PlaceId"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                NewRow["KitchenId"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                myDS.Tables["اطلاعات اقلام فاکتور"].Rows.Add(NewRow);
            }

            // Adjustments are read from the database by invoice id rather than taken from the
            // invoice object.
            IList<SpeedInvoiceAdjustmentDATA> List_SpeedInvoiceAdjustment = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(myInvoicePrint.SpeedInvoiceId);
            decimal Service = 0;
            decimal Discount = 0;
            decimal Afzoodeh = 0;
            // The three adjustment ids come from software settings, read by name on each call;
            // they decide which adjustment amounts land in which column.
            int AdjustmentId_Service = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
            int AdjustmentId_Afzoodeh = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
            int AdjustmentId_Takhfif = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
            // Each adjustment whose id matches one of the three settings overwrites that total, so
            // if an id appears twice the last amount wins rather than being summed; unmatched
            // adjustments are ignored and missing ones stay 0. The discount id is tested first, so
            // if two settings hold the same id its amount goes to Discount.
            for (int i = 0; i < List_SpeedInvoiceAdjustment.Count; i++)
            {
                if (List_SpeedInvoiceAdjustment[i].AdjustmentId == AdjustmentId_Takhfif)
                {
                    Discount = List_SpeedInvoiceAdjustment[i].Amount;
                }
                else if (List_SpeedInvoiceAdjustment[i].AdjustmentId == AdjustmentId_Service)
                {
                    Service = List_SpeedInvoiceAdjustment[i].Amount;
                }
                else if (List_SpeedInvoiceAdjustment[i].AdjustmentId == AdjustmentId_Afzoodeh)
                {
                    Afzoodeh = List_SpeedInvoiceAdjustment[i].Amount;
                }
            }
            // The adjustments table always gets exactly one row, even when all three amounts are
            // zero.
            NewRow = myDS.Tables["اضافات و کسورات فاکتور"].NewRow();
            NewRow["SpeedInvoiceId"] = myInvoicePrint.SpeedInvoiceId;
            NewRow["Service"] = Service;
            NewRow["Afzoodeh"] = Afzoodeh;
            NewRow["Discount"] = Discount;
            myDS.Tables["اضافات و کسورات فاکتور"].Rows.Add(NewRow);

            return myDS;
        }

        #endregion Method

        #region Event

        private void radioGroup_SpeedInvoiceEditedListShowType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 of the radio group sets a horizontal split; any other index sets it
            // vertical.
            splitContainerControl1.Horizontal = radioGroup_SpeedInvoiceEditedListShowType.SelectedIndex == 1;
        }
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lu = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lu != null)
            {
                // PopulateColumns rebuilds the popup columns from the data source each time it
                // opens, so hiding the id and setting the caption must be repeated on every popup;
                // both column names must exist in the bound data.
                lu.Properties.PopulateColumns();
                lu.Properties.Columns["CustomerId"].Visible = false;
                lu.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }
        private void lookUpEdit_User_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lu = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lu != null)
            {
                // Same rebuild as the customer lookup: columns are regenerated on each popup, then
                // the id is hidden and the name captioned again.
                lu.Properties.PopulateColumns();
                lu.Properties.Columns["UserId"].Visible = false;
                lu.Properties.Columns["UserName"].Caption = "نام کاربر";
            }
        }
        private void gridView_Main_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus change in the main grid refreshes the lower grids through
            // RefreshGridDown.
            RefreshGridDown();
        }

        /// <summary>
        /// The query runs on a thread-pool thread; after the await the rest continues on the form's
        /// UI context, which the grid calls below need. The try block covers only the grid setup,
        /// not the fetch.
        /// </summary>
        private async void RefreshGrid_DestEdited(int speedInvoiceEditedSourceId)
        {
            DataSet ds = await Task.Run(() =>
            {
                return GetData_DestEdited(speedInvoiceEditedSourceId);
            });

            // The loading panel is hidden as soon as data arrives, before setup, so it is gone
            // even if setup then fails and shows a message.
            gridView_Dest.HideLoadingPanel();

            try
            {
            DataColumn keyColumn = ds.Tables["SpeedInvoiceEditedDestDT"].Columns["SpeedInvoiceEditedDestId"];
            DataColumn foreignKeyColumn = ds.Tables["SpeedInvoiceEditedDestItemDT"].Columns["SpeedInvoiceEditedDestId"];
            // Each refresh works on a new DataSet, so this relation is added only once per
            // dataset; its name must equal the level-tree key added below for the detail view to
            // be attached to it.
            ds.Relations.Add("MasterDetail", keyColumn, foreignKeyColumn);

            gridControl_Dest.DataSource = ds.Tables["SpeedInvoiceEditedDestDT"];

            // ForceInitialize makes the grid build its views from the new source before the level
            // tree and columns are changed.
            gridControl_Dest.ForceInitialize();

            // A new detail view is created on every refresh, and the previous one is taken off the
            // level tree and disposed. Each call also subscribes the two draw and display handlers
            // to that new view.
            if (gridViewDestDetail != null)
            {
                // Clearing the level tree drops every detail node, not just the old one, before
                // the old view is disposed.
                gridControl_Dest.LevelTree.Nodes.Clear();
                gridViewDestDetail.Dispose();
            }
            gridViewDestDetail = new DevExpress.XtraGrid.Views.Grid.GridView(gridControl_Dest);
            gridControl_Dest.LevelTree.Nodes.Add("MasterDetail", gridViewDestDetail);
            gridViewDestDetail.ViewCaption = "لیست اقلام فاکتور";
            gridViewDestDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDestDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridViewDestDetail_CustomColumnDisplayText);
            gridViewDestDetail.CustomDrawCell += gridViewDestDetail_CustomDrawCell;

            // Columns are generated from the item table so that every column named below exists in
            // the detail view.
            gridViewDestDetail.PopulateColumns(ds.Tables["SpeedInvoiceEditedDestItemDT"]);

            gridViewDestDetail.OptionsView.ShowFooter = true;
            gridViewDestDetail.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);

            gridViewDestDetail.OptionsBehavior.Editable = false;
            gridViewDestDetail.OptionsBehavior.ReadOnly = true;

            gridViewDestDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridViewDestDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewDestDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDestDetail.RowHeight = 30;
            gridViewDestDetail.OptionsView.RowAutoHeight = true;

                // A saved layout for the main view replaces the default of hiding Description and
                // TotalVazn; without a file those two start hidden.
                if (File.Exists(SavedDestGridViewLayoutFileName))
                {
                    gridControl_Dest.MainView.RestoreLayoutFromXml(SavedDestGridViewLayoutFileName);
                }
                else
                {
                    gridView_Dest.Columns["Description"].VisibleIndex = -1;
                    gridView_Dest.Columns["TotalVazn"].VisibleIndex = -1;
                }

                if (File.Exists(SavedDestDetailGridViewLayoutFileName))
                {
                    // Likewise the detail layout, when saved, replaces the default of hiding Vazn
                    // and FewBox.
                    gridViewDestDetail.RestoreLayoutFromXml(SavedDestDetailGridViewLayoutFileName);
                }
                else
                {
                    gridViewDestDetail.Columns["Vazn"].VisibleIndex = -1;
                    gridViewDestDetail.Columns["FewBox"].VisibleIndex = -1;
                }

                // Captions and hidden columns are applied after the layouts are restored, so they
                // override whatever a saved layout held; the source id column is always hidden and
                // cannot be reshown or filtered.
                gridView_Dest.Columns["SpeedInvoiceEditedSourceId"].Visible = false;
                gridView_Dest.Columns["SpeedInvoiceEditedSourceId"].OptionsColumn.AllowShowHide = false;
                gridView_Dest.Columns["SpeedInvoiceEditedSourceId"].OptionsFilter.AllowFilter = false;
                gridView_Dest.Columns["SpeedInvoiceEditedDestId"].Caption = "شماره ثابت فاکتور ویرایش شده مقصد";
                gridView_Dest.Columns["SpeedInvoiceId"].Caption = "شماره فاکتور";
                gridView_Dest.Columns["CustomerName"].Caption = "طرف حساب";
                gridView_Dest.Columns["StartDate"].Caption = "تاریخ";
                gridView_Dest.Columns["StartTime"].Caption = "ساعت";
                gridView_Dest.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView_Dest.Columns["TotalProduct"].Caption = "جمع تعدادی";
                gridView_Dest.Columns["SumTakhfifSatri"].Caption = "جمع تخفیف سطری";
                gridView_Dest.Columns["TotalPrice"].Caption = "جمع خالص";
                gridView_Dest.Columns["Description"].Caption = "توضیحات";
                gridView_Dest.Columns["FNaghd"].Caption = "نقد";
                gridView_Dest.Columns["FNesieh"].Caption = "نسیه";
                gridView_Dest.Columns["Fcart"].Caption = "کارت";
                gridView_Dest.Columns["BankAccountName"].Caption = "حساب پوز";
                gridView_Dest.Columns["UserName"].Caption = "نام کاربر";
                gridView_Dest.Columns["StatusName"].Caption = "وضعیت";
                gridView_Dest.Columns["Outer_Order"].Caption = "بیرون بر";
                gridView_Dest.Columns["TotalVazn"].Caption = "جمع وزن";

                // The detail's foreign-key column is hidden and locked the same way, because every
                // detail row of a master shares the same value.
                gridViewDestDetail.Columns["SpeedInvoiceEditedDestId"].VisibleIndex = -1;
                gridViewDestDetail.Columns["SpeedInvoiceEditedDestId"].OptionsColumn.AllowShowHide = false;
                gridViewDestDetail.Columns["SpeedInvoiceEditedDestId"].OptionsFilter.AllowFilter = false;
                gridViewDestDetail.Columns["AnbarName"].Caption = "نام انبار";
                gridViewDestDetail.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridViewDestDetail.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridViewDestDetail.Columns["ProductCode"].Caption = "کد کالا";
                gridViewDestDetail.Columns["ProductName"].Caption = "نام کالا";
                gridViewDestDetail.Columns["Few"].Caption = "تعداد";
                gridViewDestDetail.Columns["UOMName"].Caption = "واحد";
                gridViewDestDetail.Columns["Price"].Caption = "قیمت";
                gridViewDestDetail.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridViewDestDetail.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                gridViewDestDetail.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                gridViewDestDetail.Columns["Maliat"].Caption = "مالیات";
                gridViewDestDetail.Columns["Avarez"].Caption = "عوارض";
                gridViewDestDetail.Columns["TotalPrice"].Caption = "جمع کل";
                gridViewDestDetail.Columns["Description"].Caption = "توضیحات";
                gridViewDestDetail.Columns["Vazn"].Caption = "وزن";
                // The box-count caption comes from FewBoxTitle rather than a fixed text.
                gridViewDestDetail.Columns["FewBox"].Caption = FewBoxTitle;

                //================ نمایش محرمانه برای کاربر عادی ====================
                bool otherCanSeeNaghd = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol");
                bool otherCanSeeNesiehthird = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNesiehCol");
                bool otherCanSeeCart = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeCartCol");
                bool priceViewJustForModir = m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori");
                // These restrictions apply only to users who are neither SuperVisor nor UserMiani;
                // for them, each setting that is false hides its columns and blocks showing and
                // filtering them, overriding any saved layout.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
                {
                    if (otherCanSeeNaghd == false)
                    {
                        gridView_Dest.Columns["FNaghd"].VisibleIndex = -1;
                        gridView_Dest.Columns["FNaghd"].OptionsColumn.AllowShowHide = false;
                        gridView_Dest.Columns["FNaghd"].OptionsFilter.AllowFilter = false;
                    }

                    if (otherCanSeeNesiehthird == false)
                    {

                        gridView_Dest.Columns["FNesieh"].VisibleIndex = -1;
                        gridView_Dest.Columns["FNesieh"].OptionsColumn.AllowShowHide = false;
                        gridView_Dest.Columns["FNesieh"].OptionsFilter.AllowFilter = false;
                    }

                    // A false card setting also hides the POS account column along with the card
                    // amount.
                    if (otherCanSeeCart == false)
                    {
                        gridView_Dest.Columns["Fcart"].VisibleIndex = -1;
                        gridView_Dest.Columns["Fcart"].OptionsColumn.AllowShowHide = false;
                        gridView_Dest.Columns["Fcart"].OptionsFilter.AllowFilter = false;

                        gridView_Dest.Columns["BankAccountName"].VisibleIndex = -1;
                        gridView_Dest.Columns["BankAccountName"].OptionsColumn.AllowShowHide = false;
                        gridView_Dest.Columns["BankAccountName"].OptionsFilter.AllowFilter = false;
                    }
                    // A false price setting hides the gross and net totals in both the master view
                    // and the item view.
                    if (priceViewJustForModir == false)
                    {
                        gridView_Dest.Columns["SubTotalPrice"].VisibleIndex = -1;
                        gridView_Dest.Columns["SubTotalPrice"].OptionsColumn.AllowShowHide = false;
                        gridView_Dest.Columns["SubTotalPrice"].OptionsFilter.AllowFilter = false;

                        gridView_Dest.Columns["TotalPrice"].VisibleIndex = -1;
                        gridView_Dest.Columns["TotalPrice"].OptionsColumn.AllowShowHide = false;
                        gridView_Dest.Columns["TotalPrice"].OptionsFilter.AllowFilter = false;

                        gridViewDestDetail.Columns["SubTotalPrice"].VisibleIndex = -1;
                        gridViewDestDetail.Columns["SubTotalPrice"].OptionsColumn.AllowShowHide = false;
                        gridViewDestDetail.Columns["SubTotalPrice"].OptionsFilter.AllowFilter = false;

                        gridViewDestDetail.Columns["TotalPrice"].VisibleIndex = -1;
                        gridViewDestDetail.Columns["TotalPrice"].OptionsColumn.AllowShowHide = false;
                        gridViewDestDetail.Columns["TotalPrice"].OptionsFilter.AllowFilter = false;
                    }
                }
                //================ نمایش ستون تعداد جعبه  ====================
                if (SplashForm._Kit.IndexOf("FewBox") == -1)
                {

                    // When "FewBox" is absent from SplashForm._Kit the box-count column is hidden
                    // and locked, whatever the user's role or saved layout.
                    gridViewDestDetail.Columns["FewBox"].Visible = false;
                    gridViewDestDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridViewDestDetail.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                // When "Vazn" is absent from SplashForm._Kit the weight columns are hidden in both
                // views; for the detail Vazn column only show/hide is locked, filtering is left as
                // it is.
                if (SplashForm._Kit.IndexOf("Vazn") == -1)
                {
                    gridView_Dest.Columns["TotalVazn"].Visible = false;
                    gridView_Dest.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Dest.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    gridViewDestDetail.Columns["Vazn"].Visible = false;
                    gridViewDestDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                }
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message); }
        }
        /// <summary>
        /// Runs on the thread-pool thread started above and touches no controls; the returned
        /// dataset must contain both SpeedInvoiceEditedDestDT and SpeedInvoiceEditedDestItemDT with
        /// their SpeedInvoiceEditedDestId columns, or the relation step fails.
        /// </summary>
        private DataSet GetData_DestEdited(int speedInvoiceEditedSourceId)
        {
            // The filter is built by string concatenation: a source id of 42 gives " WHERE
            // (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId = 42)".
            string filter = " WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId = " + speedInvoiceEditedSourceId + ")";
            return m_SpeedInvoiceEditedDestDA.FindDataSetDTO(filter);
        }

        #endregion Event


        #region Form

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer, and the base form is disposed after it in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Form
    }
}
