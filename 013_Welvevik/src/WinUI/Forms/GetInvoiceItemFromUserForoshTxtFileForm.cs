/*
 * Loads invoice line items from a comma-separated text file into a grid, lets the user pick a
 * warehouse (Anbar), and on confirmation builds the public myList from the grid rows. The
 * constructor fills the warehouse lookup. simpleButton_FilePath_Click puts a path into the
 * read-only path box, and simpleButton_ReadFromFile_Click parses that file into myList, matching
 * each barcode to a product, then rebinds the grid through RefreshGrid. simpleButton_Taeed_Click
 * then rebuilds myList from the visible grid rows, offering to register any product not yet
 * defined in the chosen warehouse. The window's place and size are saved to a per-user XML file on
 * close and restored on load.
 */
namespace Welvevik.WinUI.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Welvevik.MODEL.DTO;
    using Welvevik.MODEL.DATA;
    using Welvevik.MODEL.DA;
    using DevExpress.XtraSplashScreen;

    public partial class GetInvoiceItemFromUserForoshTxtFileForm : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// Shared between the reading and confirming steps: reading appends parsed rows to it, and
        /// confirmation replaces it with a new list holding only the accepted rows.
        /// </summary>
        public List<GetInvoiceItemFromUserForoshTxtFileDTO> myList;
        ProductDA m_ProductDA;
        ProductCodeDA m_ProductCodeDA;
        Pro_UOMDA m_Pro_UOMDA;
        Product_AnbarDA m_Product_AnbarDA;
        CommonDA m_CommonDA;
        AnbarDA m_AnbarDA;
        /// <summary>
        /// Layout file path includes the current user's id, so each user restores their own window
        /// bounds.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\GetInvoiceItemFromUserForoshTxtFileFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Data-access objects are created here and reused by every handler. The warehouse lookup
        /// is bound before the form shows, and the first warehouse row is preselected when the
        /// table is not empty.
        /// </summary>
        public GetInvoiceItemFromUserForoshTxtFileForm()
        {
            InitializeComponent();

            m_ProductDA = new ProductDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_Pro_UOMDA = new Pro_UOMDA();

            this.Text = "فراخوانی اقلام فاکتور از فایل متنی منتج از فروش کاربران";
            gridView1.ViewCaption = this.Text;

            myList = new List<GetInvoiceItemFromUserForoshTxtFileDTO>();


            DataSet dtAnbar = new DataSet();
            dtAnbar = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = dtAnbar.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            if (dtAnbar.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = dtAnbar.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            dtAnbar = null;

        }

        /// <summary>
        /// ReadFromXML fills the four out values. Bounds are applied only when both height and
        /// width come back positive, so a missing or empty layout keeps the designer size. Negative
        /// left or top values are clamped to 0 so the form cannot open off the top-left edge.
        /// </summary>
        private void GetInvoiceItemFromUserForoshTxtFileForm_Load(object sender, EventArgs e)
        {
            int xleft = 0;
            int xtop = 0;
            int xheight = 0;
            int xwidth = 0;
            ReadFromXML(mListLayout, out xleft, out xtop, out xheight, out xwidth);
            if (xheight > 0 && xwidth > 0)
            {
                this.Left = xleft < 0 ? 0 : xleft;
                this.Top = xtop < 0 ? 0 : xtop;
                this.Height = xheight;
                this.Width = xwidth;
            }

           
            // TopMost is set only when the word "TopMost" is found in SplashForm._Kit at an index
            // greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        

        #region frmListSelector & LookUpEdit
        /// <summary>
        /// Columns are regenerated from the bound Anbar table each time the popup opens. The id
        /// column is then hidden and the name column gets a Persian caption.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["AnbarId"].Visible = false;
                edit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }
        #endregion

        /// <summary>
        /// The path box is read-only, so this dialog is the only way to set the file that
        /// simpleButton_ReadFromFile_Click reads. FileName is cleared so the dialog does not
        /// prefill the previous choice.
        /// </summary>
        private void simpleButton_FilePath_Click(object sender, EventArgs e)
        {
            xtraOpenFileDialog1.InitialDirectory = Application.StartupPath;
            xtraOpenFileDialog1.Filter = "TEXT Files(*.txt)|*.txt|CSV Files(*.csv)|*.csv|ALL Files(*.txt;*.csv)|*.txt;*.csv";
            xtraOpenFileDialog1.FileName = "";
            xtraOpenFileDialog1.CheckFileExists = true;
            xtraOpenFileDialog1.ValidateNames = true;
            xtraOpenFileDialog1.RestoreDirectory = true;
            xtraOpenFileDialog1.Multiselect = false;
            if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_FilePath.EditValue = xtraOpenFileDialog1.FileName;
            }
        }
        
        /// <summary>
        /// The warehouse id comes from the lookup's current value, not from the row. This means
        /// rows read with AnbarId 0 for unknown barcodes also take the selected warehouse here.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            myList = new List<GetInvoiceItemFromUserForoshTxtFileDTO>();
            // DataRowCount and row handles 0..DataRowCount-1 cover only rows that pass the filter,
            // so clearing filters first lets the loop visit every loaded row.
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                GetInvoiceItemFromUserForoshTxtFileDTO m_item = new GetInvoiceItemFromUserForoshTxtFileDTO();
                m_item.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                m_item.ProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                m_item.ProductCode = Convert.ToString(gridView1.GetRowCellValue(i, "ProductCode"));
                m_item.ProductName = Convert.ToString(gridView1.GetRowCellValue(i, "ProductName"));
                m_item.SumFew = Convert.ToDecimal(gridView1.GetRowCellValue(i, "SumFew"));
                m_item.Price = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                m_item.DiscountValue = Convert.ToDecimal(gridView1.GetRowCellValue(i, "DiscountValue"));
                m_item.Maliat = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Maliat"));
                m_item.Avarez = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Avarez"));
                bool isAddItem = false;
                // A result of 0 means the product has no record in the chosen warehouse. The user
                // must then agree to create one, or the row is left out of myList. Rows already
                // defined are added without asking.
                if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(m_item.AnbarId, m_item.ProductId) == 0)
                {
                    if (XtraMessageBox.Show("کاربر گرامی : \n\nنام کالای " + m_item.ProductName + " در انبار " + lookUpEdit_Anbar.Text + " تعریف نشده است \n\nآیا این کالا در انبار فوق تعریف گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Product_AnbarDATA m_Product_AnbarDATA = new Product_AnbarDATA();
                        m_Product_AnbarDATA.AnbarId = m_item.AnbarId;
                        m_Product_AnbarDATA.ProductId = m_item.ProductId;
                        // The new warehouse record starts with zero stock, zero opening stock and
                        // zero min, max and reorder values.
                        m_Product_AnbarDATA.Exist = 0;
                        m_Product_AnbarDATA.FirstExist = 0;
                        m_Product_AnbarDATA.Exist2 = 0;
                        m_Product_AnbarDATA.FirstExist2 = 0;
                        m_Product_AnbarDATA.MinValue = 0;
                        m_Product_AnbarDATA.MaxValue = 0;
                        m_Product_AnbarDATA.ReorderPoint = 0;
                        // The current time is converted to a Shamsi date string and back to a
                        // Miladi value, and that result is stored as FirstDate.
                        string mToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        m_Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(mToday);
                        m_Product_AnbarDA.Insert(m_Product_AnbarDATA);
                        isAddItem = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای " + m_item.ProductName + " به لیست اضافه نشد ");
                    }
                }
                else
                {
                    isAddItem = true;
                }

                if (isAddItem == true)
                {
                    myList.Add(m_item);
                }
            }
        }

        /// <summary>
        /// Binds myList to the grid and sets captions for the DTO's columns. ForceInitialize is
        /// needed so the columns exist before they are looked up by name below. AnbarId and
        /// ProductId are hidden and cannot be re-shown or filtered from the grid menu.
        /// </summary>
        private void RefreshGrid()
        {
            gridControl1.DataSource = myList;
            this.gridControl1.ForceInitialize();
            gridView1.Columns["AnbarId"].Visible = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductCode"].Caption = "کد کالا";
            gridView1.Columns["ProductName"].Caption = "نام کالا";
            gridView1.Columns["SumFew"].Caption = "تعداد";
            gridView1.Columns["Price"].Caption = "قیمت";
            gridView1.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
            gridView1.Columns["Maliat"].Caption = "مالیات";
            gridView1.Columns["Avarez"].Caption = "عوارض";
        }

        /// <summary>
        /// Bounds are written in X, Y, Height, Width order, matching the out order that ReadFromXML
        /// uses in the Load handler. Any save error is shown to the user instead of being thrown.
        /// </summary>
        private void GetInvoiceItemFromUserForoshTxtFileForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Both guards return before the wait form opens. Parsed rows are appended to myList, which
        /// is not cleared here, so reading again adds to the rows already present.
        /// </summary>
        private void simpleButton_ReadFromFile_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا نام انبار را مشخص نمایید");
                return;
            }
            // Convert.ToString turns a null EditValue into an empty string, so this catches both
            // an unset and a cleared path.
            if (Convert.ToString(textEdit_FilePath.EditValue) == "")
            {
                XtraMessageBox.Show(this, "لطفا نام فایل را مشخص نمایید");
                return;
            }
            string mFilePath = Convert.ToString(textEdit_FilePath.EditValue);
            // The wait form is closed on both the success path and the catch path below.
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true);
            // Counts every line read, blank ones included, so the error message can show which
            // line was being processed when parsing failed.
            int i = 0;
            System.IO.StreamReader file = null;
            try
            {
                file = System.IO.File.OpenText(mFilePath);
                // Peek returns -1 at end of stream, ending the loop.
                while (file.Peek() != -1)
                {
                    i=i+1;
                    string line = file.ReadLine();
                    if (line.Trim().Length == 0)
                    {
                        continue;
                    }
                    //بارکد
                    int pos = line.IndexOf(',');
                    // Each line holds six fields: barcode, count, price, discount, tax (Maliat)
                    // and Avarez. For each of the first five, a missing comma (pos -1) or an empty
                    // field (pos 0) skips the whole line without a message.
                    if (pos <= 0)
                        continue;
                    string mProductCode = line.Substring(0, pos);
                    // The field and its comma are cut from the front of the line. For example,
                    // "123,2,1500/5,0,10,5" gives code "123", count 2, price 1500.5, discount 0,
                    // tax 10 and Avarez 5.
                    line = line.Substring(mProductCode.Length + 1);
                    //تعداد
                    pos = line.IndexOf(',');
                    if (pos <= 0)
                        continue;
                    string mProductNumber = line.Substring(0, pos);
                    line = line.Substring(mProductNumber.Length + 1);
                    //قیمت
                    pos = line.IndexOf(',');
                    if (pos <= 0)
                        continue;
                    string mProductPrice = line.Substring(0, pos);
                    line = line.Substring(mProductPrice.Length + 1);
                    //تخفیف
                    pos = line.IndexOf(',');
                    if (pos <= 0)
                        continue;
                    string mProductDiscount = line.Substring(0, pos);
                    line = line.Substring(mProductDiscount.Length + 1);
                    //مالیات
                    pos = line.IndexOf(',');
                    if (pos <= 0)
                        continue;
                    string mProductMaliat = line.Substring(0, pos);
                    line = line.Substring(mProductMaliat.Length + 1);
                    //عوارض
                    string mProductAvarez = line.Substring(0);
                    // Lookup order: first by product code, then through ProductCodeDA, which maps
                    // the code to a ProductId that is then fetched by id.
                    ProductData mProductData = m_ProductDA.GetSimpleByCode(mProductCode);
                    if (mProductData == null)
                    {
                        ProductCodeDATA m_ProductCodeDATA = m_ProductCodeDA.GetByCode(mProductCode);
                        if ((m_ProductCodeDATA != null) && (m_ProductCodeDATA.ProductId > 0))
                        {
                            mProductData = m_ProductDA.GetByIdByDapper(m_ProductCodeDATA.ProductId);
                            if (mProductData != null)
                            {
                                GetInvoiceItemFromUserForoshTxtFileDTO m_item = new GetInvoiceItemFromUserForoshTxtFileDTO();
                                m_item.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                                m_item.ProductId = mProductData.ProductId;
                                m_item.ProductCode = mProductCode;
                                m_item.ProductName = mProductData.ProductName;
                                // '/' is replaced by '.' before conversion. Convert.ToDecimal uses
                                // the current culture's number format, and a value it cannot parse
                                // throws into the catch below, ending the whole read.
                                m_item.SumFew =Convert.ToDecimal(mProductNumber.Replace('/', '.'));
                                m_item.Price = Convert.ToDecimal(mProductPrice.Replace('/', '.'));
                                m_item.DiscountValue = Convert.ToDecimal(mProductDiscount.Replace('/', '.'));
                                m_item.Maliat = Convert.ToDecimal(mProductMaliat.Replace('/', '.'));
                                m_item.Avarez = Convert.ToDecimal(mProductAvarez.Replace('/','.'));
                                myList.Add(m_item);
                            }
                            else
                            {
                                GetInvoiceItemFromUserForoshTxtFileDTO m_item = new GetInvoiceItemFromUserForoshTxtFileDTO();
                                // An unmatched barcode is still added to the list, with AnbarId
                                // and ProductId 0 and an empty name. A message is shown for each
                                // such line.
                                m_item.AnbarId = 0;
                                m_item.ProductId = 0;
                                m_item.ProductCode = mProductCode;
                                m_item.ProductName ="";
                                m_item.SumFew = Convert.ToDecimal(mProductNumber.Replace('/', '.'));
                                m_item.Price = Convert.ToDecimal(mProductPrice.Replace('/', '.'));
                                m_item.DiscountValue = Convert.ToDecimal(mProductDiscount.Replace('/', '.'));
                                m_item.Maliat = Convert.ToDecimal(mProductMaliat.Replace('/', '.'));
                                m_item.Avarez = Convert.ToDecimal(mProductAvarez.Replace('/', '.'));
                                myList.Add(m_item);
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nبارکد " + mProductCode + "  یافت نشد ");    
                            }
                        }
                        else
                        {
                            GetInvoiceItemFromUserForoshTxtFileDTO m_item = new GetInvoiceItemFromUserForoshTxtFileDTO();
                            m_item.AnbarId = 0;
                            m_item.ProductId = 0;
                            m_item.ProductCode = mProductCode;
                            m_item.ProductName ="";
                            m_item.SumFew = Convert.ToDecimal(mProductNumber.Replace('/', '.'));
                            m_item.Price = Convert.ToDecimal(mProductPrice.Replace('/', '.'));
                            m_item.DiscountValue = Convert.ToDecimal(mProductDiscount.Replace('/', '.'));
                            m_item.Maliat = Convert.ToDecimal(mProductMaliat.Replace('/', '.'));
                            m_item.Avarez = Convert.ToDecimal(mProductAvarez.Replace('/', '.'));
                            myList.Add(m_item);
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nبارکد " + mProductCode + "  یافت نشد ");
                        }
                    }
                    else
                    {
                        GetInvoiceItemFromUserForoshTxtFileDTO m_item = new GetInvoiceItemFromUserForoshTxtFileDTO();
                        m_item.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                        m_item.ProductId = mProductData.ProductId;
                        m_item.ProductCode = mProductCode;
                        m_item.ProductName = mProductData.ProductName;
                        m_item.SumFew = Convert.ToDecimal(mProductNumber.Replace('/', '.'));
                        m_item.Price = Convert.ToDecimal(mProductPrice.Replace('/', '.'));
                        m_item.DiscountValue = Convert.ToDecimal(mProductDiscount.Replace('/', '.'));
                        m_item.Maliat = Convert.ToDecimal(mProductMaliat.Replace('/', '.'));
                        m_item.Avarez = Convert.ToDecimal(mProductAvarez.Replace('/', '.'));
                        myList.Add(m_item);
                    }
                }
                // RefreshGrid runs only after the whole file is read. If an exception occurs, rows
                // already added to myList stay there, but the grid is not rebound.
                file.Close();
                RefreshGrid();
                SplashScreenManager.CloseForm(false);
            }
            catch (Exception exp)
            {
                // The reader may be null if OpenText itself threw, so it is closed only when it
                // was opened.
                if (file != null)
                {
                    file.Close();
                }
                SplashScreenManager.CloseForm(false);
                // Shows the count of lines read so far, followed by the exception text.
                XtraMessageBox.Show(i.ToString() + "\n" + exp.Message);
            }
        }

    }
}
