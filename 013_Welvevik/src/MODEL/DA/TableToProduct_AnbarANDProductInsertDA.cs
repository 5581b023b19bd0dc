/*
 * Copies product records into the inventory through Product_AnbarDA.Insert1. The records come
 * either from staging tables in the application's own database (Sheet1$, minolin1, ProductExcel)
 * or, through BirilianDA, SelvitiaDA and BaranDA, from another named database. Each import first
 * loads its source rows in full, into a DataSet or a list. It then builds a fresh
 * Product_AnbarDATA per row, with warehouse, subgroup, unit and user ids fixed at 1, and calls
 * Insert1 once for that row. The ProductExcel and external-database imports can first call
 * TrunCateDataBeforInsertBirilian, and they stop if it returns false. UpdatePhiKharidForMinolin
 * changes only Product rows whose ProductCode matches a minolin1 barcode, so it has an effect once
 * InsertFromMinolin has created them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Keeps no per-import state beyond its three fields, so one instance can run several imports
    /// in turn. Every method opens and disposes its own connections.
    /// </summary>
    public class TableToProduct_AnbarANDProductInsertDA
    {
        #region
        /// <summary>
        /// Receives every built Product_AnbarDATA through Insert1, and also runs the optional
        /// clearing step for the ProductExcel and external imports.
        /// </summary>
        private Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Used only to produce FirstDate, by passing the current time through MiladiToShamsi and
        /// then ShamsiToMiladi.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Read from SplashForm.ConStr once, in the constructor. Assigning SplashForm.ConStr later
        /// does not affect an instance that already exists.
        /// </summary>
        private string _ConSTR;
        #endregion
        #region constructors

        /// <summary>
        /// Must run after SplashForm.ConStr holds its value, because the string is captured here
        /// and every query below connects with it.
        /// </summary>
        public TableToProduct_AnbarANDProductInsertDA()
        {
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();
            _ConSTR = SplashForm.ConStr;
        }
         
      

        #endregion

        /// <summary>
        /// Imports every Sheet1$ row. Baha becomes all three purchase prices, bahaf becomes the
        /// sale price, and stock and limits start at zero. This method has no clearing step, unlike
        /// the ProductExcel and external imports.
        /// </summary>
        public void Insert()
        {
            DataSet _dataset = new DataSet();
            using (SqlConnection sqlConnec = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    //
                    // Create and prepare an SQL statement.
                    //
                    sqlComm.Connection = sqlConnec;
                    sqlComm.CommandType = CommandType.Text;
                    // TOP (100) PERCENT with no ORDER BY returns every row, in whatever order the
                    // server chooses. Only these four columns are read below.
                    sqlComm.CommandText = " SELECT   TOP (100) PERCENT name,  baha, bahaf,barcode  FROM         dbo.Sheet1$ ";
                    sqlComm.Parameters.Clear();
                    try
                    {
                        sqlConnec.Open();
                        using (SqlDataAdapter _dataAdapter = new SqlDataAdapter(sqlComm))
                        {
                            // The adapter's constructor already set this command. It is assigned
                            // again here before its timeout is changed.
                            _dataAdapter.SelectCommand = sqlComm;
                            // A CommandTimeout of zero lets the fill wait without limit, so a
                            // large sheet is not cut off by the default timeout.
                            _dataAdapter.SelectCommand.CommandTimeout = 0;
                            // Rows are stored in a DataSet table named Sheet1, without the dollar
                            // sign. That is the name the loop below looks up.
                            _dataAdapter.Fill(_dataset, "Sheet1");
                        }
                    }
                    catch (Exception ex) //catch database Exception
                    {
                        // A failure here is reported in a message box and the exception is not
                        // rethrown.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                          MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }// end sqlcomm

            }//end sqlConn
            // One Product_AnbarDATA is built and inserted per row, independently of the other
            // rows.
            for (int i = 0; i < _dataset.Tables["Sheet1"].Rows.Count; i++)
            {
                Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                // Warehouse, subgroup, main group, unit and user ids are fixed at 1. Several of
                // them are set both on TheProduct and on a nested object (TheAnbar,
                // theProductSubGroup, theUOM), and also on Product_AnbarDATA.AnbarId. Changing one
                // copy without the others would leave them disagreeing.
                _Product_AnbarDATA.TheProduct.AnbarId = 1;
                // The query selects baha and bahaf in lower case. DataRow column lookup falls back
                // to a case-insensitive match, so Baha and Bahaf still resolve.
                _Product_AnbarDATA.TheProduct.AvePurchasePrice = Convert.ToDecimal(_dataset.Tables["Sheet1"].Rows[i]["Baha"]);
                _Product_AnbarDATA.TheProduct.Description = "";
                // FirstPurchasePrice and PurchasePrice copy AvePurchasePrice, so a baha of 12000
                // sets all three purchase prices to 12000.
                _Product_AnbarDATA.TheProduct.FirstPurchasePrice = _Product_AnbarDATA.TheProduct.AvePurchasePrice;
                _Product_AnbarDATA.TheProduct.IsActive = true;
                _Product_AnbarDATA.TheProduct.Model = "";
                _Product_AnbarDATA.TheProduct.Makan = "";
                _Product_AnbarDATA.TheProduct.P_Country = "";
                // Convert.ToString gives an empty string for a database null, so a row without a
                // barcode is stored with an empty ProductCode.
                _Product_AnbarDATA.TheProduct.ProductCode = Convert.ToString(_dataset.Tables["Sheet1"].Rows[i]["barcode"]);
                _Product_AnbarDATA.TheProduct.ProductFanniCode = "";
                _Product_AnbarDATA.TheProduct.ProductName = Convert.ToString(_dataset.Tables["Sheet1"].Rows[i]["name"]);
                _Product_AnbarDATA.TheProduct.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.PurchasePrice = _Product_AnbarDATA.TheProduct.AvePurchasePrice;
                _Product_AnbarDATA.TheProduct.SalePrice = Convert.ToDecimal(_dataset.Tables["Sheet1"].Rows[i]["Bahaf"]);
                _Product_AnbarDATA.TheProduct.TheAnbar.AnbarId = 1;
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
                _Product_AnbarDATA.TheProduct.theUOM.UOMId = 1;
                _Product_AnbarDATA.TheProduct.UOMId = 1;
                _Product_AnbarDATA.TheProduct.UserId = 1;
                _Product_AnbarDATA.AnbarId = 1;
                _Product_AnbarDATA.Exist = 0;
                _Product_AnbarDATA.Exist2 = 0;
                // FirstDate holds the DateTime returned by the MiladiToShamsi and ShamsiToMiladi
                // round trip on DateTime.Now, not the raw DateTime.Now.
                _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                _Product_AnbarDATA.FirstExist = 0;
                _Product_AnbarDATA.FirstExist2 = 0;
                _Product_AnbarDATA.MaxValue = 0;
                _Product_AnbarDATA.MinValue = 0;
                // Insert1 is called inside the loop with no try block, so an exception thrown out
                // of it stops the remaining rows.
                m_Product_AnbarDA.Insert1(_Product_AnbarDATA);
            }



        }


        /// <summary>
        /// Imports from the minolin1 staging table. Purchase prices start at zero;
        /// UpdatePhiKharidForMinolin fills them from minolin2 afterwards, matching on the same
        /// barcode stored here as ProductCode.
        /// </summary>
        public void InsertFromMinolin()
        {
            // minolin1 is loaded the same way as Sheet1$ in Insert, into a DataSet table named
            // minolin1.
            DataSet _dataset = new DataSet();
            using (SqlConnection sqlConnec = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    //
                    // Create and prepare an SQL statement.
                    //
                    sqlComm.Connection = sqlConnec;
                    sqlComm.CommandType = CommandType.Text;
                    // plu is read along with name, bahaf and barcode. No purchase price column is
                    // selected, which is why the three purchase prices below start at zero.
                    sqlComm.CommandText = " SELECT   TOP (100) PERCENT name,  bahaf,barcode, plu  FROM         dbo.minolin1 ";
                    sqlComm.Parameters.Clear();
                    try
                    {
                        sqlConnec.Open();
                        using (SqlDataAdapter _dataAdapter = new SqlDataAdapter(sqlComm))
                        {
                            _dataAdapter.SelectCommand = sqlComm;
                            _dataAdapter.SelectCommand.CommandTimeout = 0;
                            _dataAdapter.Fill(_dataset, "minolin1");
                        }
                    }
                    catch (Exception ex) //catch database Exception
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                          MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }// end sqlcomm

            }//end sqlConn
            for (int i = 0; i < _dataset.Tables["minolin1"].Rows.Count; i++)
            {
                Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();

                _Product_AnbarDATA.TheProduct.AnbarId = 1;
                _Product_AnbarDATA.TheProduct.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.UOMId = 1;
                // The barcode stored as ProductCode is the same key that
                // UpdatePhiKharidInAvvaledoreh later matches on.
                _Product_AnbarDATA.TheProduct.ProductCode = Convert.ToString(_dataset.Tables["minolin1"].Rows[i]["barcode"]);
                _Product_AnbarDATA.TheProduct.ProductFanniCode = "";
                _Product_AnbarDATA.TheProduct.ProductName = Convert.ToString(_dataset.Tables["minolin1"].Rows[i]["name"]);
                // Bahaf resolves to the selected bahaf column through the case-insensitive
                // fallback of DataRow lookup.
                _Product_AnbarDATA.TheProduct.SalePrice = Convert.ToDecimal(_dataset.Tables["minolin1"].Rows[i]["Bahaf"]);
                _Product_AnbarDATA.TheProduct.PurchasePrice = decimal.Zero;
                _Product_AnbarDATA.TheProduct.AvePurchasePrice = decimal.Zero;
                _Product_AnbarDATA.TheProduct.FirstPurchasePrice = decimal.Zero;
                _Product_AnbarDATA.TheProduct.IsActive = true;
                _Product_AnbarDATA.TheProduct.Model = "";
                _Product_AnbarDATA.TheProduct.P_Country = "";
                _Product_AnbarDATA.TheProduct.Makan = "";
                _Product_AnbarDATA.TheProduct.ProductFanniCode = "";
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.Description = "";
                _Product_AnbarDATA.TheProduct.TheAnbar.AnbarId = 1;
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
                _Product_AnbarDATA.TheProduct.theUOM.UOMId = 1;
                _Product_AnbarDATA.TheProduct.UserId = 1;
                // Convert.ToString turns a database null into an empty string, so a missing plu is
                // skipped by the test below.
                string _plu = Convert.ToString(_dataset.Tables["minolin1"].Rows[i]["plu"]);
                if (_plu != "")
                {
                    // Only a plu that parses as Int32 sets PluNo and Tarazoee. For example, 305
                    // gives PluNo 305 and Tarazoee true. A value like 30A throws, the empty catch
                    // swallows the error, and both fields stay as the new object holds them, while
                    // the row is still inserted.
                    try
                    {

                        _Product_AnbarDATA.TheProduct.PluNo = Convert.ToInt32(_plu);
                        _Product_AnbarDATA.TheProduct.Tarazoee = true;
                    }
                    catch (Exception)
                    {

                    }

                }
                _Product_AnbarDATA.TheProduct.BarcodeForScale = "";
                _Product_AnbarDATA.AnbarId = 1;
                // All stock quantities and limits start at zero, because this import carries no
                // quantities.
                _Product_AnbarDATA.Exist = 0;
                _Product_AnbarDATA.Exist2 = 0;
                _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                _Product_AnbarDATA.FirstExist = 0;
                _Product_AnbarDATA.FirstExist2 = 0;
                _Product_AnbarDATA.MaxValue = 0;
                _Product_AnbarDATA.MinValue = 0;
                m_Product_AnbarDA.Insert1(_Product_AnbarDATA);
            }

        }



        /// <summary>
        /// Imports dbo.ProductExcel. When _DelPreviousData is false, the flag stays true and the
        /// import runs without clearing. When clearing returns false, nothing is read or inserted.
        /// </summary>
        public void InsertFromExcelFileToTable(bool _DelPreviousData)
        {
            bool _delSucceess = true;
            if (_DelPreviousData)
            {
                _delSucceess = m_Product_AnbarDA.TrunCateDataBeforInsertBirilian();

            }
            if (!_delSucceess)
                return;
            DataSet _dataset = new DataSet();
            using (SqlConnection sqlConnec = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    //
                    // Create and prepare an SQL statement.
                    //
                    sqlComm.Connection = sqlConnec;
                    sqlComm.CommandType = CommandType.Text;
                    // ISNULL replaces missing values with 0 or an empty string, so the conversions
                    // below never meet a database null in these three columns.
                    sqlComm.CommandText = " SELECT ISNULL(SalePrice, 0) AS SalePrice, ISNULL(ProductCode, '') AS ProductCode, ISNULL(ProductName, '') AS ProductName  FROM  dbo.ProductExcel ";

                    sqlComm.Parameters.Clear();
                    try
                    {
                        sqlConnec.Open();
                        using (SqlDataAdapter _dataAdapter = new SqlDataAdapter(sqlComm))
                        {
                            _dataAdapter.SelectCommand = sqlComm;
                            _dataAdapter.SelectCommand.CommandTimeout = 0;
                            _dataAdapter.Fill(_dataset, "ProductExcel");
                        }
                    }
                    catch (Exception ex) //catch database Exception
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                          MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }// end sqlcomm

            }//end sqlConn
            for (int i = 0; i < _dataset.Tables["ProductExcel"].Rows.Count; i++)
            {
                Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();

                _Product_AnbarDATA.TheProduct.AnbarId = 1;
                _Product_AnbarDATA.TheProduct.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.UOMId = 1;
                string productCode = Convert.ToString(_dataset.Tables["ProductExcel"].Rows[i]["ProductCode"]);
                // ProductCode keeps only its first 50 characters. A 64-character code keeps
                // characters 0 to 49, and codes of 50 characters or fewer pass unchanged.
                if (productCode.Length > 50)
                {
                    productCode = productCode.Substring(0, 50);
                }
                _Product_AnbarDATA.TheProduct.ProductCode = productCode;

                _Product_AnbarDATA.TheProduct.ProductFanniCode = "";
                string productName = Convert.ToString(_dataset.Tables["ProductExcel"].Rows[i]["ProductName"]);
                // ProductName is cut to 60 characters in the same way, so a 75-character name
                // loses its last 15 characters.
                if (productName.Length > 60)
                {
                    productName = productName.Substring(0, 60);
                }
                _Product_AnbarDATA.TheProduct.ProductName = productName;
                _Product_AnbarDATA.TheProduct.SalePrice = Convert.ToDecimal(_dataset.Tables["ProductExcel"].Rows[i]["SalePrice"]);
                // ProductExcel supplies no purchase price, so all three purchase prices start at
                // zero.
                _Product_AnbarDATA.TheProduct.PurchasePrice = decimal.Zero;
                _Product_AnbarDATA.TheProduct.AvePurchasePrice = decimal.Zero;
                _Product_AnbarDATA.TheProduct.FirstPurchasePrice = decimal.Zero;
                _Product_AnbarDATA.TheProduct.IsActive = true;
                _Product_AnbarDATA.TheProduct.Model = "";
                _Product_AnbarDATA.TheProduct.P_Country = "";
                _Product_AnbarDATA.TheProduct.Makan = "";
                _Product_AnbarDATA.TheProduct.ProductFanniCode = "";
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.Description = "";
                _Product_AnbarDATA.TheProduct.TheAnbar.AnbarId = 1;
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
                _Product_AnbarDATA.TheProduct.theUOM.UOMId = 1;
                _Product_AnbarDATA.TheProduct.UserId = 1;
                // PluNo, Tarazoee and BarcodeForScale are set explicitly, so every row from this
                // table is stored with no plu and with Tarazoee false.
                _Product_AnbarDATA.TheProduct.PluNo = 0;
                _Product_AnbarDATA.TheProduct.Tarazoee = false;
                _Product_AnbarDATA.TheProduct.BarcodeForScale = "";
                _Product_AnbarDATA.AnbarId = 1;
                _Product_AnbarDATA.Exist = 0;
                _Product_AnbarDATA.Exist2 = 0;
                _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                _Product_AnbarDATA.FirstExist = 0;
                _Product_AnbarDATA.FirstExist2 = 0;
                _Product_AnbarDATA.MaxValue = 0;
                _Product_AnbarDATA.MinValue = 0;
                m_Product_AnbarDA.Insert1(_Product_AnbarDATA);
            }

        }



        /// <summary>
        /// Reads every kala through BirilianDA on the named database. Ucode becomes ProductCode,
        /// Rozphor becomes the sale price, and Rozkhar becomes all three purchase prices.
        /// </summary>
        public void InserFromBirilianToAvvaleDoreh(string _BirilianDBName, bool _insertMojodi,
            bool _DelPreviousData)
        {
            // BirilianDA is built before the clearing step, but GetAllKala is called only after
            // clearing succeeds. A failed clear therefore returns before any kala is read.
            BirilianDA _objBirilianDA = new BirilianDA(_BirilianDBName);

            bool _delSucceess = true;
            if (_DelPreviousData)
            {
                _delSucceess = m_Product_AnbarDA.TrunCateDataBeforInsertBirilian();

            }
            if (!_delSucceess)
                return;
            // The whole list is fetched before any insert, so the loop runs over a fixed count of
            // items.
            IList<BirilianKalaDATA> _listkala = _objBirilianDA.GetAllKala(" ");
            for (int i = 0; i < _listkala.Count; i++)
            {
                Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();

                _Product_AnbarDATA.TheProduct.AnbarId = 1;
                _Product_AnbarDATA.TheProduct.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.UOMId = 1;
                _Product_AnbarDATA.TheProduct.ProductCode = _listkala[i].Ucode;
                _Product_AnbarDATA.TheProduct.ProductFanniCode = "";
                _Product_AnbarDATA.TheProduct.ProductName = _listkala[i].Name;
                _Product_AnbarDATA.TheProduct.SalePrice = _listkala[i].Rozphor;
                _Product_AnbarDATA.TheProduct.PurchasePrice = _listkala[i].Rozkhar;
                _Product_AnbarDATA.TheProduct.AvePurchasePrice = _listkala[i].Rozkhar;
                _Product_AnbarDATA.TheProduct.FirstPurchasePrice = _listkala[i].Rozkhar; ;
                _Product_AnbarDATA.TheProduct.IsActive = true;
                _Product_AnbarDATA.TheProduct.Model = "";
                _Product_AnbarDATA.TheProduct.P_Country = "";
                _Product_AnbarDATA.TheProduct.Makan = "";
                _Product_AnbarDATA.TheProduct.ProductFanniCode = "";
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.Description = "";
                _Product_AnbarDATA.TheProduct.TheAnbar.AnbarId = 1;
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
                _Product_AnbarDATA.TheProduct.theUOM.UOMId = 1;
                _Product_AnbarDATA.TheProduct.UserId = 1;
                _Product_AnbarDATA.TheProduct.BarcodeForScale = "";
                _Product_AnbarDATA.AnbarId = 1;
                // With _insertMojodi set, only a positive Mojodi is copied into Exist and
                // FirstExist. For example, 12.5 gives 12.5, while 0 or -3 leaves both as the new
                // object holds them. When _insertMojodi is false, both are set to zero explicitly.
                if (_insertMojodi)
                {
                    if (_listkala[i].Mojodi > decimal.Zero)
                    {
                        _Product_AnbarDATA.Exist = _listkala[i].Mojodi;
                        _Product_AnbarDATA.FirstExist = _listkala[i].Mojodi;
                    }
                }
                else
                {
                    _Product_AnbarDATA.Exist = decimal.Zero;
                    _Product_AnbarDATA.FirstExist = decimal.Zero;
                }
                _Product_AnbarDATA.Exist2 = 0;
                _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                _Product_AnbarDATA.FirstExist2 = 0;
                _Product_AnbarDATA.MaxValue = 0;
                _Product_AnbarDATA.MinValue = 0;
                m_Product_AnbarDA.Insert1(_Product_AnbarDATA);
            }

        }

        /// <summary>
        /// Copies products from a Selvitia database. The sale price and discount come from the
        /// list price and the selling rate, and the daily purchase price sets all three purchase
        /// prices.
        /// </summary>
        public void InserFromSelvitiaToAvvaleDoreh(string _SelvitiaDBName, bool _insertMojodi,
            bool _DelPreviousData)
        {
            SelvitiaDA _objSelvitiaDA = new SelvitiaDA(_SelvitiaDBName);

            bool _delSucceess = true;
            // Clearing uses the same routine as the Birilian import. A failed clear ends the
            // method before the Selvitia data is read.
            if (_DelPreviousData)
            {
                _delSucceess = m_Product_AnbarDA.TrunCateDataBeforInsertBirilian();

            }
            if (!_delSucceess)
                return;
            // The full Selvitia list is fetched once, before the loop, in the same way as the
            // Birilian import.
            IList<SelvitiaKalaDATA> _listkala = _objSelvitiaDA.GetAllKala(" ");
            for (int i = 0; i < _listkala.Count; i++)
            {

                Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();


                _Product_AnbarDATA.TheProduct.AnbarId = 1;
                _Product_AnbarDATA.TheProduct.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.UOMId = 1;
                _Product_AnbarDATA.TheProduct.ProductCode = _listkala[i].Barcode;
                _Product_AnbarDATA.TheProduct.ProductFanniCode = "";
                _Product_AnbarDATA.TheProduct.ProductName = _listkala[i].Name;
                // A Main_price of exactly zero falls back to Nerkh_foroosh as the sale price, and
                // any other Main_price, negative included, is used as is. For example, Main_price
                // 0 with Nerkh_foroosh 90000 gives a sale price of 90000, while Main_price 200000
                // gives 200000.
                if (_listkala[i].Main_price== decimal.Zero)
                {
                    _Product_AnbarDATA.TheProduct.SalePrice = _listkala[i].Nerkh_foroosh;
                }
                else
                {
                    _Product_AnbarDATA.TheProduct.SalePrice = _listkala[i].Main_price;
                }
                _Product_AnbarDATA.TheProduct.PurchasePrice = _listkala[i].Day_kharid_price;
                _Product_AnbarDATA.TheProduct.AvePurchasePrice = _listkala[i].Day_kharid_price;
                _Product_AnbarDATA.TheProduct.FirstPurchasePrice = _listkala[i].Day_kharid_price; ;
                _Product_AnbarDATA.TheProduct.IsActive = true;
                _Product_AnbarDATA.TheProduct.Model = "";
                _Product_AnbarDATA.TheProduct.P_Country = "";
                _Product_AnbarDATA.TheProduct.Makan = "";
                _Product_AnbarDATA.TheProduct.ProductFanniCode = "";
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.Description = "";
                _Product_AnbarDATA.TheProduct.TheAnbar.AnbarId = 1;
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
                _Product_AnbarDATA.TheProduct.theUOM.UOMId = 1;
                _Product_AnbarDATA.TheProduct.UserId = 1;
                _Product_AnbarDATA.TheProduct.BarcodeForScale = "";
                // A discount is computed only when Main_price is positive, which also keeps the
                // division below from dividing by zero.
                if(_listkala[i].Main_price>decimal.Zero)
                {
                    decimal _PercentDiscount;
                    _PercentDiscount = decimal.Zero;
                    decimal _Main_price = _listkala[i].Main_price;
                    decimal _Nerkh_foroosh = _listkala[i].Nerkh_foroosh;
                    // The percentage is the drop from Main_price to Nerkh_foroosh. For example,
                    // 200000 and 150000 give (50000 / 200000) * 100 = 25. A Nerkh_foroosh equal to
                    // or above Main_price gives zero, never a negative discount.
                    if (_Nerkh_foroosh < _Main_price)
                    {
                        _PercentDiscount = ((_Main_price - _Nerkh_foroosh) / _Main_price) * 100;
                        _Product_AnbarDATA.TheProduct.PercentDiscount = _PercentDiscount;
                    }
                    else
                    {
                        _PercentDiscount = decimal.Zero;
                        _Product_AnbarDATA.TheProduct.PercentDiscount = _PercentDiscount;
                    }
                }
                else
                {
                    _Product_AnbarDATA.TheProduct.PercentDiscount = decimal.Zero;
                }
             
                _Product_AnbarDATA.AnbarId = 1;
                // Only the false case is handled here. With _insertMojodi true, Exist and
                // FirstExist are not assigned and stay as the new object holds them, and no
                // Selvitia quantity is copied.
                if (_insertMojodi==false)
               {
                  
                        _Product_AnbarDATA.Exist = decimal.Zero;
                        _Product_AnbarDATA.FirstExist = decimal.Zero;
                    
                }
              
                _Product_AnbarDATA.Exist2 = 0;
                _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                _Product_AnbarDATA.FirstExist2 = 0;
                _Product_AnbarDATA.MaxValue = 0;
                _Product_AnbarDATA.MinValue = 0;
                m_Product_AnbarDA.Insert1(_Product_AnbarDATA);
            }

        }

        /// <summary>
        /// Follows the Birilian import's flow, but reads through BaranDA. Barcode becomes
        /// ProductCode, CurrentPrice becomes the sale price, and all three purchase prices start at
        /// zero.
        /// </summary>
        public void InserFromBaranToAvvaleDoreh(string _BaranDBName, bool _insertMojodi,
          bool _DelPreviousData)
        {
            BaranDA _objBaranDA = new BaranDA(_BaranDBName);

            bool _delSucceess = true;
            if (_DelPreviousData)
            {
                _delSucceess = m_Product_AnbarDA.TrunCateDataBeforInsertBirilian();

            }
            if (!_delSucceess)
                return;
            IList<BaranKalaDATA> _listkala = _objBaranDA.GetAllKala(" ");
            for (int i = 0; i < _listkala.Count; i++)
            {

                Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();


                _Product_AnbarDATA.TheProduct.AnbarId = 1;
                _Product_AnbarDATA.TheProduct.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.UOMId = 1;
                _Product_AnbarDATA.TheProduct.ProductCode = _listkala[i].Barcode;
                _Product_AnbarDATA.TheProduct.ProductFanniCode = "";
                _Product_AnbarDATA.TheProduct.ProductName = _listkala[i].Name;
               
                   
                _Product_AnbarDATA.TheProduct.SalePrice = _listkala[i].CurrentPrice;
               
                _Product_AnbarDATA.TheProduct.PurchasePrice = decimal.Zero;
                _Product_AnbarDATA.TheProduct.AvePurchasePrice = decimal.Zero;
                _Product_AnbarDATA.TheProduct.FirstPurchasePrice = decimal.Zero; ;
                _Product_AnbarDATA.TheProduct.IsActive = true;
                _Product_AnbarDATA.TheProduct.Model = "";
                _Product_AnbarDATA.TheProduct.P_Country = "";
                _Product_AnbarDATA.TheProduct.Makan = "";
                _Product_AnbarDATA.TheProduct.ProductFanniCode = "";
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId = 1;
                _Product_AnbarDATA.TheProduct.Description = "";
                _Product_AnbarDATA.TheProduct.TheAnbar.AnbarId = 1;
                _Product_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
                _Product_AnbarDATA.TheProduct.theUOM.UOMId = 1;
                _Product_AnbarDATA.TheProduct.UserId = 1;
                _Product_AnbarDATA.TheProduct.BarcodeForScale = "";
               
                _Product_AnbarDATA.AnbarId = 1;
                // Stock follows the Birilian rule, using CurrentUnitCount. A positive count such
                // as 40 is copied into Exist and FirstExist, a zero or negative count leaves them
                // as constructed, and a false _insertMojodi sets both to zero.
                if (_insertMojodi)
                {
                    if (_listkala[i].CurrentUnitCount > decimal.Zero)
                    {
                        _Product_AnbarDATA.Exist = _listkala[i].CurrentUnitCount;
                        _Product_AnbarDATA.FirstExist = _listkala[i].CurrentUnitCount;
                    }
                }
                else
                {
                    _Product_AnbarDATA.Exist = decimal.Zero;
                    _Product_AnbarDATA.FirstExist = decimal.Zero;
                }
                _Product_AnbarDATA.Exist2 = 0;
                _Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                _Product_AnbarDATA.FirstExist2 = 0;
                _Product_AnbarDATA.MaxValue = 0;
                _Product_AnbarDATA.MinValue = 0;
                m_Product_AnbarDA.Insert1(_Product_AnbarDATA);
            }

        }

        /// <summary>
        /// Refreshes purchase prices for products imported by InsertFromMinolin. Each barcode uses
        /// its own lookup connection and its own update connection, one row at a time.
        /// </summary>
        public void UpdatePhiKharidForMinolin()

        {
            // The staging query is the same as InsertFromMinolin's, so the same barcodes are
            // visited again. Only the barcode column is used here.
            DataSet _dataset = new DataSet();
            using (SqlConnection sqlConnec = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    //
                    // Create and prepare an SQL statement.
                    //
                    sqlComm.Connection = sqlConnec;
                    sqlComm.CommandType = CommandType.Text;
                    sqlComm.CommandText = " SELECT   TOP (100) PERCENT name,  bahaf,barcode, plu  FROM         dbo.minolin1 ";
                    sqlComm.Parameters.Clear();
                    try
                    {
                        sqlConnec.Open();
                        using (SqlDataAdapter _dataAdapter = new SqlDataAdapter(sqlComm))
                        {
                            _dataAdapter.SelectCommand = sqlComm;
                            _dataAdapter.SelectCommand.CommandTimeout = 0;
                            _dataAdapter.Fill(_dataset, "minolin1");
                        }
                    }
                    catch (Exception ex) //catch database Exception
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                          MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }// end sqlcomm

            }//end sqlConn
            // For every staging row, the purchase price is looked up in minolin2 by barcode and
            // written back. A barcode missing from minolin2 writes zero.
            for (int i = 0; i < _dataset.Tables["minolin1"].Rows.Count; i++)
            {
                string _barcode;
                _barcode = Convert.ToString(_dataset.Tables["minolin1"].Rows[i]["barcode"]);
                // Each staging row costs two connection opens, one for the lookup and one for the
                // update, so 1000 rows mean 2000 opens in sequence.
                decimal _phiKharid = GetBybarcode(_barcode);
                UpdatePhiKharidInAvvaledoreh(_barcode,_phiKharid);
            }
        }

        /// <summary>
        /// Returns the purchase price of the first matching minolin2 row. It returns zero when
        /// there is no match, when the value is empty, or after a database error, which is only
        /// shown in a message box.
        /// </summary>
        private decimal GetBybarcode(string barcode)
        {
            decimal _phiKharid;
            _phiKharid = decimal.Zero;
            using (SqlConnection sqlConnec = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    //
                    // Create and prepare an SQL statement.
                    //
                    sqlComm.Connection = sqlConnec;
                    sqlComm.CommandType = CommandType.Text;
                    // ISNULL maps a null phikharid to 0 in the result, so a matching row with no
                    // price yields zero.
                    sqlComm.CommandText = "SELECT    ISNULL(phikharid,0) AS phikharid  FROM         dbo.minolin2  where barcode=@barcode";
               
                    sqlComm.Parameters.Clear();
                    // A null barcode is sent as an empty string, so the parameter always carries a
                    // value when the command runs.
                    sqlComm.Parameters.AddWithValue("@barcode", barcode ?? "");
                    try
                    {
                        sqlConnec.Open();

                        using (SqlDataReader dr = sqlComm.ExecuteReader())
                        {
                            // Read is called once, so when one barcode has several minolin2 rows
                            // only the first one returned is used. With no ORDER BY, the server
                            // decides which row comes first.
                            if (dr.Read())
                            {
                                if(dr["phikharid"].ToString()!="")
                                {
                                    _phiKharid = Convert.ToDecimal(dr["phikharid"]);
                                }
                              
                            }
                        }
                    }
                    catch (Exception ex) //catch database Exception
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }// end sqlcomm

            }//end sqlConn
          
            return _phiKharid;
        }

        /// <summary>
        /// Writes one price into AvePurchasePrice, PurchasePrice and FirstPurchasePrice of every
        /// Product row whose ProductCode equals the barcode. A phikharid of 48000 sets all three to
        /// 48000 on each match, and a barcode with no match changes nothing. Errors are shown in a
        /// message box and not rethrown, so the caller's loop goes on to the next barcode.
        /// </summary>
        private void UpdatePhiKharidInAvvaledoreh(string barcode, decimal phikharid)
        {
            using (SqlConnection sqlConnec = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    //
                    // Create and prepare an SQL statement.
                    //
                    sqlComm.Connection = sqlConnec;
                    sqlComm.CommandType = CommandType.Text;
                    sqlComm.CommandText = "update Product" +
                        "  set AvePurchasePrice=@phikharid,PurchasePrice=@phikharid,FirstPurchasePrice=@phikharid" +
                        "  where ProductCode=@barcode ";

                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@phikharid",phikharid);
                    sqlComm.Parameters.AddWithValue("@barcode", barcode);
                    try
                    {
                        sqlConnec.Open();

                        sqlComm.ExecuteNonQuery();
                        
                    }
                    catch (Exception ex) //catch database Exception
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                          MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }// end sqlcomm

            }//end sqlConn

        }
    }

}
