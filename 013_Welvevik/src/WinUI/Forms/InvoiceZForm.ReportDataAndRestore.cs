/*
 * Builds the report dataset for one invoice and refills this form's item grid from other invoices,
 * text files or an Excel import. GetInvoiceZGridDtos reads the invoice header and its items into a
 * typed dataset, fills computed print columns on each item row and, when the kit string allows,
 * adds serial rows. The restore handlers check the user's access flag first.
 * SetInvoiceItemFromInvoiceList, the text-file handler and the Excel handler all proceed only once
 * gridView1 has no sorting and no grouping. The invoice-list and Excel paths then clear the grid
 * with myJustDelAllRow and bind a new array to gridControl1. Excel rows are built on a worker
 * thread by GetDataFromExcellFile, which reads two fields copied from UI controls just before it
 * starts.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using SadrPosScale;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms {
    public partial class InvoiceZForm : MySimpleBasedSizableForm {
        #region Register Stimulsoft

        /// <summary>
        /// Returns a filled InvoiceZ_DataSet for one invoice, or null as soon as either query
        /// fails. The header and item tables are filled by name, so each name passed to Fill must
        /// match a table in the typed dataset, or the report will not find its data.
        /// </summary>
        private stiDataSet.InvoiceZ_DataSet GetInvoiceZGridDtos(int invoiceId)
        {
            InvoiceZ_DataSet ds = new InvoiceZ_DataSet();
            // Each query uses its own connection. A failed query shows its message and returns
            // null, so the caller prints nothing.
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // SanadNumber is built in SQL: when sanadnumber2 is 0 it is just sanadnumber1,
                    // otherwise the two joined by a slash, e.g. 120 and 3 give "120/3". The inner
                    // joins drop an invoice whose Sanad or Users row is missing, leaving the
                    // header table empty.
                    cmd.CommandText = @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, 
                      dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct, 
                      dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas, 
                      dbo.Invoice.Description
FROM         dbo.Invoice INNER JOIN
                      dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN
                      dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId
  WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the fill wait without any time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // JozPrice, UnitMoadel, UnitPriceAfterDiscount and
                    // SoodSatriByMasrafkonandehPrice come back as constant placeholders so the
                    // columns exist; the loop below overwrites them. ISNULL turns missing producer
                    // values into 0, so the later decimal conversions never see DBNull for those
                    // three columns.
                    cmd.CommandText = @" SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                                dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM, 
                                dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, 
                                dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool, 
                                dbo.InvoiceItem.Arz, dbo.InvoiceItem.MasrafkonandehPrice,  0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount, 0 AS SoodSatriByMasrafkonandehPrice ,  
ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent,  
ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent

 FROM dbo.InvoiceItem INNER JOIN
 dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
 dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId 
 INNER JOIN
 dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
 dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
 dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
 dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
 dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId

  Where (InvoiceId=@InvoiceId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Each item row gets its print values from its own stored numbers. Example: Few 2,
            // FewInUOM 12, Price 120000, DiscountValue 10000, MasrafkonandehPrice 150000, Maliat
            // 5000, Avarez 1000 give JozPrice 10000, UnitPriceAfterDiscount 115000 and
            // SoodSatriByMasrafkonandehPrice 64000.
            for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal few = System.Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal fewInUOM = System.Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string uomName = System.Convert.ToString(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal price = System.Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal discountValue = System.Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal masrafkonandehPrice = System.Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal maliat = System.Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal avarez = System.Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the quantity in base units (Few times FewInUOM, formatted by
                // FixedMyNumber) followed by the base unit name.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(System.Convert.ToString(few * fewInUOM)) + " " + uomName;
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = price / fewInUOM; //واحد جزء
                // The row discount is spread over the quantity, so 10000 off 2 items lowers the
                // unit price by 5000.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = price - (discountValue / few);//برای چاپ قیمت واحد پس از تخفیف
                // Trace with the figures above: 2 × (150000 − 120000) + 10000 − (5000 + 1000) =
                // 64000.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = ((few * (masrafkonandehPrice - price)) + discountValue - (maliat + avarez)); //سود بر اساس فروش مصرف کننده
            }
            // Serial rows are added only when IndexOf finds "ProductSerial" in SplashForm._Kit at
            // a position greater than zero.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    Int64 invoiceItemId = System.Convert.ToInt64(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet TheProduct_Serial_DataSet = new DataSet();
                    // One lookup per item row; the returned dataset must contain a
                    // "Product_Serial" table, or the loop below throws.
                    TheProduct_Serial_DataSet = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(@" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + invoiceItemId + ") ");
                    for (int k = 0; k < TheProduct_Serial_DataSet.Tables["Product_Serial"].Rows.Count; k++)
                    {
                        // Each serial becomes its own row in the serial table, linked to its item
                        // through InvoiceItemId.
                        DataRow dr = ds.Tables["اطلاعات سریال کالا"].NewRow();
                        dr["InvoiceItemId"] = System.Convert.ToInt64(TheProduct_Serial_DataSet.Tables["Product_Serial"].Rows[k]["InvoiceItemId"]);
                        dr["Product_SerialId"] = System.Convert.ToInt32(TheProduct_Serial_DataSet.Tables["Product_Serial"].Rows[k]["Product_SerialId"]);
                        // The new row's own ProductSerialDescription value has the serial and a
                        // trailing space appended to it.
                        dr["ProductSerialDescription"] += System.Convert.ToString(TheProduct_Serial_DataSet.Tables["Product_Serial"].Rows[k]["ProductSerial"]) + " ";
                        dr["ProductSerial"] = System.Convert.ToString(TheProduct_Serial_DataSet.Tables["Product_Serial"].Rows[k]["ProductSerial"]);
                        dr["ShenasehRahgiri"] = System.Convert.ToString(TheProduct_Serial_DataSet.Tables["Product_Serial"].Rows[k]["ShenasehRahgiri"]);
                        dr["Description"] = System.Convert.ToString(TheProduct_Serial_DataSet.Tables["Product_Serial"].Rows[k]["Description"]);
                        ds.Tables["اطلاعات سریال کالا"].Rows.Add(dr);
                    }//End Of For
                }
            }
            return ds;
        }
        #endregion
        #region RestoreItemsMethodsAndFunctions
        /// <summary>
        /// Opens the product edit dialog for the product in gridView1's focused row, then reloads
        /// the product list the grid uses.
        /// </summary>
        private void ChangeSpecification()
        {
            // Only users with EditProduct or SuperVisor set may go on.
            if (false == HomePageForm.CurrentUser_Data.EditProduct && false == HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            // Editing runs only when IndexOf("SubServer") on SplashForm._Kit is zero or less.
            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
            {
                object AnbarIdcellValuue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                object ProductIdcellValuue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
                // Convert.ToString gives an empty string for a null cell, so a focused row without
                // both ids does nothing.
                if (System.Convert.ToString(AnbarIdcellValuue) != "" && System.Convert.ToString(ProductIdcellValuue) != "")
                {
                    int ProductId = System.Convert.ToInt32(ProductIdcellValuue);
                    int AnbarId = System.Convert.ToInt32(AnbarIdcellValuue);
                    // The store/product pair is re-read from the database, so a null result means
                    // the record no longer exists and the user is told so.
                    Product_AnbarDATA TheProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    if (TheProduct_AnbarData != null)
                    {
                        // Products whose Model equals this marker string open in
                        // ProductKhadamatForm; all others open in ProductForm. Both get the loaded
                        // record and true.
                        if (TheProduct_AnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            ProductKhadamatForm ProductKhadamatForm = new ProductKhadamatForm(TheProduct_AnbarData, true);
                            ProductKhadamatForm.ShowDialog();
                        }
                        else
                        {
                            ProductForm ProductForm = new ProductForm(TheProduct_AnbarData, true);
                            ProductForm.ShowDialog();
                        }
                        // The reload differs by mode: edit mode passes the current invoice's id,
                        // new mode passes nothing.
                        if (NewMode)
                        {
                            RefreshNewModeProductListInRepositoryProductId();
                        }
                        else
                        {
                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }
        private void barButtonItem_RestoreFromInvoiceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The flag is a denial, so false means access: the items are restored and the method
            // returns before the refusal message.
            if (false == HomePageForm.CurrentUser_Data.NoAccessToInvoiceF)
            {
                // The letter passed here selects which invoice type the picker lists; the other
                // five handlers follow the same pattern with Y, K, X, Z and Q.
                SetInvoiceItemFromInvoiceList('F');
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور فروش را ندارید");
        }
        private void barButtonItem_RestoreFromInvoiceY_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (false == HomePageForm.CurrentUser_Data.NoAccessToInvoiceY)
            {
                SetInvoiceItemFromInvoiceList('Y');
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از فروش را ندارید");
        }
        private void barButtonItem_RestoreFromInvoiceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (false == HomePageForm.CurrentUser_Data.NoAccessToInvoiceK)
            {
                SetInvoiceItemFromInvoiceList('K');
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور خرید را ندارید");
        }
        private void barButtonItem_RestoreFromInvoiceX_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (false == HomePageForm.CurrentUser_Data.NoAccessToInvoiceX)
            {
                SetInvoiceItemFromInvoiceList('X');
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از خرید را ندارید");
        }
        private void barButtonItem_RestoreFromInvoiceZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (false == HomePageForm.CurrentUser_Data.NoAccessToInvoiceZ)
            {
                SetInvoiceItemFromInvoiceList('Z');
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور ضایعات را ندارید");
        }
        private void barButtonItem_RestoreFromInvoiceQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (false == HomePageForm.CurrentUser_Data.NoAccessToInvoiceQ)
            {
                SetInvoiceItemFromInvoiceList('Q');
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور مصرفی را ندارید");
        }
        private void SetInvoiceItemFromInvoiceList(char InvoiceType)
        {
            // Sorting and grouping are checked twice. Answering Yes clears one of them and
            // returns, so the user must click again. Answering No leaves it in place, and the
            // checks below then stop the method. Example: with a sorted and grouped grid, the
            // first click can clear sorting, the second can clear grouping and the third goes
            // ahead.
            GridView myView = gridView1 as GridView;
            myView.GridControl.Focus();
            if (myView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (myView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (myView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myView.GroupedColumns.Count > 0)
            {
                return;
            }
            try
            {
                // The picker gets the chosen source type and 'Z' as its last argument, and hands
                // back the picked invoice's rows in invoiceZItem.
                InvoiceList InvoiceList = new InvoiceList(true, InvoiceType, 'Z');
                if (InvoiceList.ShowDialog() == DialogResult.OK)
                {
                    // A null item list after OK is reported as an invoice deleted by another user.
                    if (InvoiceList.invoiceZItem == null)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Existing rows are removed first, then the grid is bound to a fresh array
                        // of the chosen items, initialised at once so SelectActiveRowAndColumn can
                        // place focus on the new rows.
                        myJustDelAllRow();
                        this.gridControl1.DataSource = InvoiceList.invoiceZItem.ToArray();
                        gridControl1.ForceInitialize();
                        SelectActiveRowAndColumn();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
       
        private void barButtonItem_RestoreFromTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same sort and group gate as SetInvoiceItemFromInvoiceList: a Yes clears and
            // returns, a No stops below.
            GridView myView = gridView1 as GridView;
            myView.GridControl.Focus();
            if (myView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (myView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myView.ClearGrouping(); XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (myView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myView.GroupedColumns.Count > 0)
            {
                return;
            }
            SelectTextFileTypesForm TheSelectTextFileTypesForm = new SelectTextFileTypesForm();
            if (TheSelectTextFileTypesForm.ShowDialog() == DialogResult.OK)
            {
                // Only the SSP and Ofogh file types start a reader; any other value does nothing.
                switch (TheSelectTextFileTypesForm._TxtFileType)
                {
                    case (int)Welvevik.WinUI.Kernel.TextFile.enmFileName.SSP:
                        {
                            getTXTFromType_0();
                            break;
                        }
                    case (int)Welvevik.WinUI.Kernel.TextFile.enmFileName.Ofogh:
                        {
                            getTXTFromType_1();
                            break;
                        }
                }
            }

        }
        private void barButtonItem_RestoreFromExcellFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same sort and group gate as the other restore paths, with messages worded
            // for adding products.
            GridView myView = gridView1 as GridView;
            myView.GridControl.Focus();
            if (myView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (myView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (myView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myView.GroupedColumns.Count > 0)
            {
                return;
            }
            // The import form is opened with "F" and hands back the product list that was read,
            // with quantities.
            ImportProductFromExcelForm ImportProductFromExcelForm = new ImportProductFromExcelForm("F");
            if (ImportProductFromExcelForm.ShowDialog() == DialogResult.OK)
            {
                List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile = ImportProductFromExcelForm._ProductListWithFewAfterLoadExcellFile;
                // The product list is reloaded before any rows are added, so the grid's product
                // repository is current when the new rows bind to it.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }
                // Rows are cleared before the async refresh starts. Because
                // RefreshGridByExcellFile is async void, this handler returns before the new rows
                // are loaded.
                myJustDelAllRow();
                RefreshGridByExcellFile(MyProductListWithFewAfterLoadExcellFile);
            }

        }
        /// <summary>
        /// Shows a loading panel, builds the rows off the UI thread, then binds them and hides the
        /// panel after the await resumes.
        /// </summary>
        private async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            this.gridView1.ShowLoadingPanel();
            List<InvoiceZItemGrid_DapperDATA> MyInvoiceZItemGridDapper = new List<InvoiceZItemGrid_DapperDATA>();
            // Control values are copied into fields here on the UI thread, because the worker
            // method must not read the controls.
            excelSarfaslChecked = checkEdit_SarfaslZayeatMasrafi.Checked;
            excelSarfaslValue = lookUpEdit_Sarfasl.EditValue;
            MyInvoiceZItemGridDapper = await Task.Run(() => GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile));
            // The same list is kept on my_InvoiceDATA and, as an array, bound to the grid.
            my_InvoiceDATA.TheInvoiceZItemGridByDapper = MyInvoiceZItemGridDapper;
            this.gridControl1.DataSource = MyInvoiceZItemGridDapper.ToArray();
            gridControl1.ForceInitialize();
            this.gridView1.HideLoadingPanel();
            SelectActiveRowAndColumn();

        }
        /// <summary>
        /// Set by RefreshGridByExcellFile just before each run and read only by
        /// GetDataFromExcellFile.
        /// </summary>
        private bool excelSarfaslChecked;
        private object excelSarfaslValue;
        /// <summary>
        /// Runs on a worker thread and uses the values of checkEdit_SarfaslZayeatMasrafi and
        /// lookUpEdit_Sarfasl taken on the UI thread before it started.
        /// </summary>
        private List<InvoiceZItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            // Builds one grid row per imported entry, in file order; an empty list gives an empty
            // result.
            List<InvoiceZItemGrid_DapperDATA> MyInvoiceZItemGrid_DapperDATA = new List<InvoiceZItemGrid_DapperDATA>();
            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                InvoiceZItemGrid_DapperDATA MyInvoiceZItemGridDATA = new InvoiceZItemGrid_DapperDATA();
                MyInvoiceZItemGridDATA.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                MyInvoiceZItemGridDATA.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                // A Product_AnbarId of 0 means the store from the file does not hold this product.
                MyInvoiceZItemGridDATA.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(MyInvoiceZItemGridDATA.AnbarId, MyInvoiceZItemGridDATA.ProductId);
                ProductData MyProductData = m_ProductDA.GetByIdByDapper(MyInvoiceZItemGridDATA.ProductId);
                if(MyInvoiceZItemGridDATA.Product_AnbarId ==0)
                {
                    // Falls back to the product's own AnbarId and looks the pair up again; the
                    // second lookup's result is kept even if it is 0 as well.
                    MyInvoiceZItemGridDATA.AnbarId = MyProductData.AnbarId;
                    MyInvoiceZItemGridDATA.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(MyInvoiceZItemGridDATA.AnbarId, MyInvoiceZItemGridDATA.ProductId); 
                }
                // Imported rows always use the product's base unit, so UOMId equals BaseUOMId and
                // FewInUOM is 1.
                MyInvoiceZItemGridDATA.BaseUOMId = MyProductData.UOMId;
                MyInvoiceZItemGridDATA.UOMId = MyProductData.UOMId;
                MyInvoiceZItemGridDATA.ProductMainGroupName = MyProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                MyInvoiceZItemGridDATA.ProductSubGroupName = MyProductData.theProductSubGroup.ProductSubGroupName;
                MyInvoiceZItemGridDATA.ProductCode = MyProductData.ProductCode;
                MyInvoiceZItemGridDATA.ProductFanniCode = MyProductData.ProductFanniCode;
                MyInvoiceZItemGridDATA.ProductName = MyProductData.ProductName;
                MyInvoiceZItemGridDATA.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                MyInvoiceZItemGridDATA.FewInUOM = decimal.One;
                MyInvoiceZItemGridDATA.BaseUOMName = MyProductData.theUOM.UOMName;
                MyInvoiceZItemGridDATA.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;
                // TotalPrice is Few times the file's SalePrice, rounded to a whole number by
                // formatting with N0 and parsing back. Example: 3 × 1234.6 = 3703.8 becomes 3704.
                MyInvoiceZItemGridDATA.TotalPrice = MyInvoiceZItemGridDATA.Few * MyInvoiceZItemGridDATA.Price;
                MyInvoiceZItemGridDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", MyInvoiceZItemGridDATA.TotalPrice));
                MyInvoiceZItemGridDATA.Description = "";
                // Arz and Tool are 1 and ProductArea equals Few, so Few 4 gives ProductArea 4.
                MyInvoiceZItemGridDATA.Arz = decimal.One;
                MyInvoiceZItemGridDATA.Tool = decimal.One;
                MyInvoiceZItemGridDATA.ProductArea = MyInvoiceZItemGridDATA.Few;
                MyInvoiceZItemGridDATA.PurchasePrice = MyProductData.PurchasePrice;
                MyInvoiceZItemGridDATA.AvePurchasePrice = MyProductData.AvePurchasePrice;
                MyInvoiceZItemGridDATA.ProductSerial = "";
                // When the checkbox was unchecked, each row uses its product's own
                // SarfaslIdForHazinehZayeat, or, when that is 0, the Sarfasl found by code
                // "6010006". When it was checked, every row gets the single value copied from
                // lookUpEdit_Sarfasl.
                if (excelSarfaslChecked == false)
                {
                    if (MyProductData.SarfaslIdForHazinehZayeat == 0)
                    {
                        // This lookup runs once for every such row, not once per import.
                        SarfaslDATA MySarfaslData = m_SarfaslDA.GetSarfaslByCode("6010006");
                        MyInvoiceZItemGridDATA.SarfaslIdForHazinehZayeat = MySarfaslData.SarfaslId;
                    }
                    else
                    {
                        MyInvoiceZItemGridDATA.SarfaslIdForHazinehZayeat = MyProductData.SarfaslIdForHazinehZayeat;
                    }
                }
                else
                {
                    // With the checkbox checked but no lookup value, SarfaslIdForHazinehZayeat
                    // keeps whatever the new object was created with.
                    if (excelSarfaslValue != null)
                    {
                        MyInvoiceZItemGridDATA.SarfaslIdForHazinehZayeat = System.Convert.ToInt32(excelSarfaslValue);
                    }
                }
                MyInvoiceZItemGridDATA.PhiTolidKonandeh = MyProductData.PhiTolidKonandeh;
                MyInvoiceZItemGridDATA.TolidKonandehSoodPercent= MyProductData.TolidKonandehSoodPercent;
                MyInvoiceZItemGridDATA.KhordehForoshiSoodPercent= MyProductData.KhordehForoshiSoodPercent;
                MyInvoiceZItemGrid_DapperDATA.Add(MyInvoiceZItemGridDATA);
            }
            return MyInvoiceZItemGrid_DapperDATA;
        }
        #endregion

        #region My BaseFormMethods
        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
