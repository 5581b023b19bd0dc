/*
 * Toolbar click handlers and helper procedures for the invoice form, all working on the item grid
 * gridView1 and the invoice model my_SpeedInvoiceDATA. Row moves and clearing rebuild the item
 * list, then store it in my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper and rebind the grid to
 * it, so the model and the grid's data source stay in step. Other handlers check the current
 * user's permission flags and open modal report or setting dialogs for the selected customer or
 * the focused product row. GetMySetting reads global settings by name, per-machine settings keyed
 * by the lowercased trimmed host name, and per-user settings keyed by user id. It then stores them
 * in form fields and switches column editors and toolbar items to match.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using System.Drawing.Imaging;

namespace Welvevik.WinUI.Forms
{
  public partial class InvoiceS2Form : MySimpleBasedSizableForm
  {
    #region formEvent

    /// <summary>
    /// Moves the focused item one place down by reordering the bound list itself, because a sorted,
    /// grouped or filtered view would not map on-screen order to list order.
    /// </summary>
    private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
    {
      DevExpress.XtraGrid.Views.Grid.GridView gridViewCurrent = this.gridView1;
      gridViewCurrent.GridControl.Focus();
      // If the user agrees to cancel sorting, the handler clears it and returns at once, so the
      // row is not moved until the button is clicked again.
      if (gridViewCurrent.SortedColumns.Count > 0)
      {
        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
          gridViewCurrent.ClearSorting();
          DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
        }
      }
      if (gridViewCurrent.GroupedColumns.Count > 0)
      {
        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
          gridViewCurrent.ClearGrouping();
          DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
        }
      }
      // These repeat the checks for the case where the user answered No, which leaves sorting or
      // grouping in place, so nothing is moved.
      if (gridViewCurrent.SortedColumns.Count > 0) { return; }
      if (gridViewCurrent.GroupedColumns.Count > 0) { return; }

      // Column filters and the find filter are cleared too, so row handles line up with data
      // source indices and the index below is valid as a handle for GetRow.
      gridViewCurrent.ClearColumnsFilter();
      gridViewCurrent.ApplyFindFilter(string.Empty);
      gridViewCurrent.FindFilterText = String.Empty;
      // A negative index means no data row is focused, for example a group row or the new-item
      // row.
      int ri = gridViewCurrent.GetDataSourceRowIndex(gridViewCurrent.FocusedRowHandle);
      if (ri < 0) { return; }
      // The last row has nothing below it. With 3 rows, ri = 2 gives 3 >= 3, so it returns.
      if (ri + 1 >= gridView1.DataRowCount) { return; }
      // The cast accepts both a List and the array that myJustDelAllRow binds, since both
      // implement IEnumerable. ToList then gives a new list to reorder.
      var myList = (gridView1.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();
      var row = gridView1.GetRow(ri) as InvoiceSItemGrid_DapperDATA;
      // Inserting a copy of the row two places ahead, then removing the original, moves it down
      // one place. Example: [A,B,C] with ri = 0 becomes [A,B,A,C] after the insert and [B,A,C]
      // after the removal, so A is now at index 1.
      myList.Insert(ri + 2, row);
      myList.RemoveAt(ri);
      // The same list object becomes both the model's item list and the grid's data source.
      my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = myList;
      gridView1.GridControl.DataSource = myList;
      gridView1.GridControl.ForceInitialize();
      // ri + 1 is the moved row's new position, so focus and selection follow it.
      gridViewCurrent.FocusedRowHandle = ri + 1;
      gridViewCurrent.SelectRow(gridViewCurrent.FocusedRowHandle);
    }

    /// <summary>
    /// Does nothing when no customer is chosen. Otherwise it loads the customer record by the
    /// lookup's id and shows CustomerSabeghehForm modally.
    /// </summary>
    private void barButtonItem_Sabegheh_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (this.lookUpEdit_Customer.EditValue != null)
      {
        int ID_TheCustomer = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
        CustomerSabeghehForm frm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(ID_TheCustomer));
        frm.ShowDialog();
      }
    }

    /// <summary>
    /// After the settings dialog closes, the product list in the grid's product editor is reloaded.
    /// A new invoice uses the new-mode loader, and an existing one uses the loader for its
    /// SpeedInvoiceId, so changed settings take effect. Any exception is shown as a message.
    /// </summary>
    private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        SoftWareSettingForm frm = new SoftWareSettingForm();
        frm.ShowDialog();
        if (this.NewMode)
        {
          RefreshNewModeProductListInRepositoryProductId();
        }
        else
        {
          RefreshEditModeProductListInRepositoryProductId(this.my_SpeedInvoiceDATA.SpeedInvoiceId);
        }
      }
      catch (Exception EX)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(this, EX.Message);
      }
    }

    #endregion formEvent

    #region  procedure

    /// <summary>
    /// Reads all the settings this form depends on and applies the ones that change the UI. Three
    /// stores are used: m_SoftwareSettingDA by setting name, m_MyPcDefaultDA by this machine's
    /// lowercased, trimmed host name, and m_SetupNetDA by the current user's id. The same setting
    /// name can therefore have a different value on another machine or for another user.
    /// </summary>
    private void GetMySetting()
    {
      ForiHasDefaultAnbar = this.m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar");
      ForiDefaultAnbarId = this.m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");

      UsePosScaleTozinSadr = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UsePosScaleTozinSadr");
      PortNameOfPosScaleTozinSadr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PortNameOfPosScaleTozinSadr");

      AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
      ChangeSalePriceByChangingCustomer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeSalePriceByChangingCustomer");
      NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
      DeactiveSatriTakhfif = m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif");
      ShowSpeedInvoiceIdMovaghat = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceIdMovaghat");
      ShowSpeedInvoiceId = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId");
      PrintingQestionAfterF12 = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintingQestionAfterF12");
      UseCashDrawer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseCashDrawer");
      // Both cash-drawer buttons are hidden and disabled, or shown and enabled, together,
      // depending on the per-machine UseCashDrawer flag.
      if (UseCashDrawer == false)
      {
        this.barButtonItem_OpenCashDrawerTop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barButtonItem_OpenCashDrawerTop.Enabled = false;
        this.barButtonItem_OpenCashDrawer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barButtonItem_OpenCashDrawer.Enabled = false;
      }
      else
      {
        this.barButtonItem_OpenCashDrawerTop.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.barButtonItem_OpenCashDrawerTop.Enabled = true;
        this.barButtonItem_OpenCashDrawer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.barButtonItem_OpenCashDrawer.Enabled = true;
      }
      UseRFIDInGhabz = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseRFIDInGhabz");
      UseDibaService = m_SoftwareSettingDA.GetBoolByName("UseDibaService");
      ActiveRepeatEndBarcodeOfDibaService = m_SoftwareSettingDA.GetBoolByName("ActiveRepeatEndBarcodeOfDibaService");
      ForiService = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService");
      ForiAfzoodeh = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
      ForiTakhfif = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
      ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
      ForiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
      ForiTakhfifAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
      SystemBeep = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep");
      RadinScaleMotefareghePriceZarbdar10 = m_SoftwareSettingDA.GetBoolByName("RadinScaleMotefareghePriceZarbdar10");
      GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");
      NoRepeatProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct");
      LastPriceForForosh = m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh");
      LastPriceForForosh = false;

      UsePosScaleDibal = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDibalPosScale");
      UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
      UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
      FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
      VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
      UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
      // If the kit string from SplashForm._Kit does not contain the given token, the feature is
      // forced off, both in memory and in the stored setting, so later reads also return false.
      // IndexOf is case-sensitive here, so the mixed-case tokens "SadrLSG" and "Ghabz" must match
      // exactly.
      if (SplashForm._Kit.IndexOf("diji") < 0)
      {
        UseTajmiOfDIGI = false;
        m_SoftwareSettingDA.UpdateBool("UseTajmiOfDIGI", false);
      }

      UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
      if (SplashForm._Kit.IndexOf("radin") < 0)
      {
        UseTajmiOfRadin = false;
        m_SoftwareSettingDA.UpdateBool("UseTajmiOfRadin", false);
      }

      UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
      DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
      // Without the dibal token, both the jam flag code and the use flag are cleared and saved.
      if (SplashForm._Kit.IndexOf("dibal") < 0)
      {
        DIBALJamFlagCode = "";
        m_SoftwareSettingDA.UpdateString("DIBALJamFlagCode", "");
        UseTajmiOfDIBAL = false;
        m_SoftwareSettingDA.UpdateBool("UseTajmiOfDIBAL", false);
      }

      UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
      LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
      if (SplashForm._Kit.IndexOf("SadrLSG") < 0)
      {
        LSGJamFlagCode = "";
        m_SoftwareSettingDA.UpdateString("LSGJamFlagCode", "");
        UseTajmiOfLSG = false;
        m_SoftwareSettingDA.UpdateBool("UseTajmiOfLSG", false);
      }
      GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
      // Only the flag code is cleared here, because no separate use flag is read for this feature.
      if (SplashForm._Kit.IndexOf("Ghabz") < 0)
      {
        GhabzJamFlagCode = "";
        m_SoftwareSettingDA.UpdateString("GhabzJamFlagCode", "");
      }

      DontShowMinValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig");
      DontShowMaxValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig");
      DontShowReorderPointWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig");
      DontShowForooshKamtarAzKharidWarninig = m_SoftwareSettingDA.GetBoolByName("DontShowForooshKamtarAzKharidWarninig");
      SetAvarezMaliatInFori = m_SoftwareSettingDA.GetBoolByName("SetAvarezMaliatInFori");

      ShowImageOfProductInInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice");
      // The product picture box is shown only when the per-machine ShowImageOfProductInInvoice
      // flag is set.
      if (ShowImageOfProductInInvoice == false)
      {
        this.pictureEdit_ProductPicture.Visible = false;
      }
      else
      {
        this.pictureEdit_ProductPicture.Visible = true;
      }
      myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
      mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
      FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
      DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
      _OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice");
      AlarmForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "AlarmForOtherPrice");
      BeepForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "BeepForOtherPrice");
      // With OtherSalePrice on, the Price column uses a lookup editor, so a price can be chosen
      // from a list. Otherwise it uses a plain text editor.
      if (_OtherSalePrice == true)
      {
        this.gridView1.Columns["Price"].ColumnEdit = this.repositoryItemLookUpEdit_Price as DevExpress.XtraEditors.Repository.RepositoryItem;
      }
      else
      {
        this.gridView1.Columns["Price"].ColumnEdit = this.repositoryItemTextEdit_Price as DevExpress.XtraEditors.Repository.RepositoryItem;
      }
      // Users who lack EditPriceInFori and are not supervisors can edit the price only through the
      // other-price lookup. For all other users, AllowEdit keeps whatever value it already had.
      if (((HomePageForm.CurrentUser_Data.EditPriceInFori == false)) && (HomePageForm.CurrentUser_Data.SuperVisor == false))
      {
        if (_OtherSalePrice == false)
        {
          this.gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
        }
        else
        {
          this.gridView1.Columns["Price"].OptionsColumn.AllowEdit = true;
        }
      }
      // Unless DontShowSearchProduct is set, both code columns share the popup search editor.
      // Otherwise each column gets its own plain text editor.
      if (DontShowSearchProduct == false)
      {
        this.gridView1.Columns["ProductCode"].ColumnEdit = this.repositoryItemPopupContainerEdit_ProductCode as DevExpress.XtraEditors.Repository.RepositoryItem;
        this.gridView1.Columns["ProductFanniCode"].ColumnEdit = this.repositoryItemPopupContainerEdit_ProductCode as DevExpress.XtraEditors.Repository.RepositoryItem;
      }
      else
      {
        this.gridView1.Columns["ProductCode"].ColumnEdit = this.repositoryItemTextEdit_ProductCode as DevExpress.XtraEditors.Repository.RepositoryItem;
        this.gridView1.Columns["ProductFanniCode"].ColumnEdit = this.repositoryItemTextEdit_ProductFanniCode as DevExpress.XtraEditors.Repository.RepositoryItem;
      }

      // A stored zero is treated as unset and replaced by a default, so a setting that is really
      // zero cannot take effect. With the defaults, the start indexes are 7 for the weight and 2
      // for the product code, the lengths are 5 and 5, and ScaleGeramLength is 3.
      ScaleOfflineWeightStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightStartIndex");
      if (ScaleOfflineWeightStartIndex == 0)
      {
        ScaleOfflineWeightStartIndex = 7;
      }
      ScaleOfflineWeightLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightLength");
      if (ScaleOfflineWeightLength == 0)
      {
        ScaleOfflineWeightLength = 5;
      }
      ScaleOfflineProductCodeStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeStartIndex");
      if (ScaleOfflineProductCodeStartIndex == 0)
      {
        ScaleOfflineProductCodeStartIndex = 2;
      }
      ScaleOfflineProductCodeLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeLength");
      if (ScaleOfflineProductCodeLength == 0)
      {
        ScaleOfflineProductCodeLength = 5;
      }
      ScaleGeramLength = m_SoftwareSettingDA.GetIdByName("ScaleGeramLength");
      if (ScaleGeramLength == 0)
      {
        ScaleGeramLength = 3;
      }

      ActiveSecondMonitor = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ActiveSecondMonitor");
      ShowSlidesInSecondMonitor = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSlidesInSecondMonitor");
    }

    private void PictureSizeModeProc()
    {
      // Maps the stored index to a picture size mode. Indexes 0 to 5 each select one mode, and any
      // other value falls back to Stretch, the same as index 1.
      switch (this.m_SoftwareSettingDA.GetIdByName("PictureSizeModeIndex"))
      {
        case 0:
          this.pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.Clip;
          break;

        case 1:
          this.pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.Stretch;
          break;

        case 2:
          this.pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.Squeeze;
          break;

        case 3:
          this.pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
          break;

        case 4:
          this.pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.Zoom;
          break;

        case 5:
          this.pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.StretchVertical;
          break;

        default:
          this.pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.Stretch;
          break;
      }
    }

    private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Users need ShowProductKardex or supervisor rights. Without them the click does nothing and
      // shows no message.
      if ((HomePageForm.CurrentUser_Data.ShowProductKardex == false) && (HomePageForm.CurrentUser_Data.SuperVisor == false)) { return; }
      int ri = this.gridView1.FocusedRowHandle;
      // Only a real data row is used. The invalid handle, the auto-filter row and group rows are
      // excluded.
      if (ri != DevExpress.XtraGrid.GridControl.InvalidRowHandle && ri != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(ri) == true)
      {
        object AnbarId = this.gridView1.GetRowCellValue(ri, this.gridView1.Columns["AnbarId"]);
        object ProductId = this.gridView1.GetRowCellValue(ri, this.gridView1.Columns["ProductId"]);
        // Convert.ToString turns a null cell into an empty string, so rows with no warehouse or
        // product id are skipped without an error.
        if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
        {
          int xAnbarId = Convert.ToInt32(AnbarId);
          int xProductId = Convert.ToInt32(ProductId);
          Product_AnbarDATA data2 = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(xAnbarId, xProductId);
          // The product-warehouse record is loaded again from the database. A null result is
          // reported as a deletion by another user, not as a missing selection.
          if (data2 != null)
          {
            ProductKardex_PreviewReport frm = new ProductKardex_PreviewReport(data2, false);
            frm.ShowDialog();
          }
          else
          {
            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
          }
        }
      }
    }

    private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
    {
      myCalc();
    }

    /// <summary>
    /// Starts calc.exe from the Windows system directory. Any failure to start it is swallowed, so
    /// the button simply does nothing.
    /// </summary>
    private void myCalc()
    {
      try
      {
        System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Requires a chosen customer and either MoienCustomer or supervisor rights. Then it opens
    /// MoienOfCustomer_PreviewReport for that customer id and shows any exception as a message.
    /// </summary>
    private void barButtonItem_MoienOfCustomer_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (this.lookUpEdit_Customer.EditValue != null)
      {
        if (HomePageForm.CurrentUser_Data.MoienCustomer == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
        {
          return;
        }
        try
        {
          int ID_TheCustomer = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
          MoienOfCustomer_PreviewReport frm = new MoienOfCustomer_PreviewReport(ID_TheCustomer, false);
          frm.ShowDialog();
        }
        catch (Exception ex)
        {
          DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
        }
      }
    }
    private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
    {
      myDelOneRow();
    }

    /// <summary>
    /// Works on the focused row handle, which is a view handle and not a data source index, and
    /// passes it to ArshiveAndDeleteRow.
    /// </summary>
    private void myDelOneRow()
    {
      int ri = this.gridView1.FocusedRowHandle;
      if (ri != DevExpress.XtraGrid.GridControl.InvalidRowHandle && ri != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(ri) == true)
      {
        // The per-machine QuestionBeforDel setting is read again on every delete, so a change
        // takes effect without reopening the form. When it is on, the row is removed only after
        // the user answers Yes.
        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel") == true)
        {
          if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
          {
            ArshiveAndDeleteRow(ri);
          }
        }
        else
        {
          ArshiveAndDeleteRow(ri);
        }
      }

    }

    /// <summary>
    /// Empties the item list without asking and rebinds the grid to a copy of it.
    /// </summary>
    private void myJustDelAllRow()
    {
      my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = new List<InvoiceSItemGrid_DapperDATA>();
      // The grid is bound to an array copy of the new empty list, not to the list itself, so items
      // added to the model later appear only after the grid is rebound.
      gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
      gridControl1.ForceInitialize();
      // Focus is reset after rebinding, because the previous row and column no longer exist.
      SelectActiveRowAndColumn();
    }
    #endregion procedure;
  }
}
