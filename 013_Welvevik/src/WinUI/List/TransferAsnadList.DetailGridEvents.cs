/*
 * Holds the invoice-loading helper and the event handlers for this list's DevExpress detail grid
 * and its filter combo. Invoice data is fetched through m_InvoiceDA using the form's current
 * myWhereStr filter. Decimal cells and footer summaries are formatted through
 * m_CommonDA.FixedMyNumber, so cells and totals show numbers the same way. The serial-number
 * detail view nested under each master row gets its saved layout restored when a row expands and
 * written back when a row collapses, with both steps using one shared XML file. Row indicators
 * show 1-based row numbers, and the sanad-type combo switches which filter controls are visible.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DA;
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;


namespace Welvevik.WinUI.List
{
   public partial class TransferAsnadList : MySimpleBaseList
   {
       #region Methods

       /// <summary>
       /// The result depends entirely on myWhereStr, so that filter must be built before this is
       /// called.
       /// </summary>
       private DataSet GetInvoiceData()
       {
           return m_InvoiceDA.FindInvoiceFDataSetDTO(myWhereStr);
       }

       #region Customization Methodes

       private void GridViewDetail_CustomColumnDisplayText(object sender
           , DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
       {
           // Only rows that map to a real data-source row are reformatted; any other row keeps the
           // grid's own text.
           if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
           {
               // Non-decimal columns keep the default display text, so only money or quantity
               // values pass through FixedMyNumber.
               if (e.Column.ColumnType == typeof(Decimal))
               {
                   e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
               }
           }
       }

       private void GridViewDetail_CustomDrawFooterCell(object sender,
                         DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
       {
           DevExpress.XtraGrid.GridSummaryItem item = e.Info.SummaryItem;

           String SummaryType = "";

           // Summary types not listed leave an empty prefix, so the footer shows only a leading
           // space and the value.
           switch (item.SummaryType)
           {
               case DevExpress.Data.SummaryItemType.Average:
                   SummaryType = "میانگین = ";
                   break;
               case DevExpress.Data.SummaryItemType.Count:
                   SummaryType = "تعداد = ";
                   break;
               case DevExpress.Data.SummaryItemType.Max:
                   SummaryType = "حداکثر = ";
                   break;
               case DevExpress.Data.SummaryItemType.Min:
                   SummaryType = "حداقل = ";
                   break;
               case DevExpress.Data.SummaryItemType.Sum:
                   SummaryType = "جمع = ";
                   break;
               default:
                   break;
           }

           // A missing summary value becomes an empty string so the ToString call below works and
           // the footer shows just the label.
           if ((e.Info.Value) == null)
           {
               e.Info.Value = "";
           }

           string theValue = (e.Info.Value).ToString();

           string theValueString = theValue;

           // Footer totals of decimal columns use the same formatter as their cells, so a total
           // matches the cell values above it.
           if (e.Column.ColumnType == typeof(Decimal))
           {
               theValueString = m_CommonDA.FixedMyNumber(theValue);
           }

           // For example, a Sum of 1500 on a decimal column becomes the sum label, a space, and
           // then FixedMyNumber("1500").
           string theDisplayText = string.Format("{0} {1}", SummaryType, theValueString);
           e.Info.DisplayText = theDisplayText;
       }

       private void GridViewDetail_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
       {
           GridView view = sender as GridView;
           if (view == null) return;
           GridView detailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);
           if (detailView == null) return;

           // On the first expand no layout file exists yet, so the view keeps its defaults until a
           // collapse saves one.
           if (File.Exists(myProductSerialLevel1GridLayoutFileName))
           {
               detailView.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);
           }

           // The settings below run after the restore, so the caption, hidden ID columns and
           // header texts are reapplied on every expand, whatever the saved file holds.
           view.OptionsDetail.ShowDetailTabs = false;
           detailView.OptionsView.ShowViewCaption = true;
           detailView.ViewCaption = "لیست شماره سریالها";
           // A maximal height lets the detail grid grow to fit all its serial rows instead of
           // scrolling inside a fixed band.
           detailView.DetailHeight = Int32.MaxValue;
           detailView.OptionsPrint.PrintDetails = true; //For Printing
           detailView.OptionsBehavior.ReadOnly = true;
           detailView.OptionsBehavior.Editable = false;
           // The column indexer expects these names in the detail data source; the ID columns are
           // hidden and also removed from the column chooser and filtering.
           detailView.Columns["InvoiceItemId"].VisibleIndex = -1;
           detailView.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
           detailView.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;
           detailView.Columns["Product_SerialId"].VisibleIndex = -1;
           detailView.Columns["Product_SerialId"].OptionsColumn.AllowShowHide = false;
           detailView.Columns["Product_SerialId"].OptionsFilter.AllowFilter = false;
           detailView.Columns["AnbarId"].VisibleIndex = -1;
           detailView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
           detailView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
           detailView.Columns["ProductId"].VisibleIndex = -1;
           detailView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
           detailView.Columns["ProductId"].OptionsFilter.AllowFilter = false;
           detailView.Columns["ProductSerial"].Caption = "شماره سریال";
           detailView.Columns["ShenasehRahgiri"].Caption = "شناسه رهگیری";
           detailView.Columns["Description"].Caption = "توضیحات";

       }

       /// <summary>
       /// Saving to the same file read on expand means the layout left on one row's detail is
       /// applied to the next detail opened.
       /// </summary>
       private void GridViewDetail_MasterRowCollapsing(object sender, MasterRowCanExpandEventArgs e)
       {
           GridView view = sender as GridView;
           if (view == null) return;
           GridView detailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);
           if (detailView == null) return;
           try
           {
               detailView.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
           }
           catch (Exception ex)
           {
               // A save failure is only reported to the user, and the row still collapses.
               XtraMessageBox.Show(this, ex.Message);
           }
       }

       private void GridViewDetail_CustomDrawRowIndicator(object sender,
           DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
       {
           if (!(sender is GridView)) return;
           // Group rows and other special rows have negative handles and keep their default
           // indicator; row handle 0 is shown as "1".
           if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
           e.Info.DisplayText = (e.RowHandle + 1).ToString();
       } 

       #endregion


       private void comboBoxEdit_SanadType_SelectedIndexChanged(object sender, EventArgs e)
       {
           // Index 0 shows the invoice-type controls and index 1 hides them, while the customer
           // controls stay visible in both cases. Any other index leaves visibility as it was.
           switch (comboBoxEdit_SanadType.SelectedIndex)
           {
               case 0:
                   labelControl_InvoiceType.Visible = true;
                   comboBoxEdit_InvoiceType.Visible = true;
                   checkEdit_Customer.Visible = true;
                   lookUpEdit_Customer.Visible = true;
                   break;
               case 1:
                   labelControl_InvoiceType.Visible = false;
                   comboBoxEdit_InvoiceType.Visible = false;
                   checkEdit_Customer.Visible = true;
                   lookUpEdit_Customer.Visible = true;
                   break;
               default:
                   break;
           }

       }

       #endregion
   }
}
