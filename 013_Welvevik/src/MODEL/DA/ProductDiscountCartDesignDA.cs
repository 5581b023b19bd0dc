/*
 * Saves and loads ProductDiscountCartDesign rows, looked up by report name, along with their item
 * rows through ProductDiscountCartDesignItemsDA. Reads open their own connection. Writes that
 * touch items run the header and every item on one connection and one transaction, and pass the
 * live SqlCommand down so the item class reuses it. GetByReportName fetches the header first and
 * then, on a second connection, the items by the header id. Update either rewrites an existing
 * header and its items or falls through to the command-based Insert. Errors are caught and shown
 * in a message box rather than thrown, except in the command-based Insert, which leaves them to
 * its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class ProductDiscountCartDesignDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor; every method opens a new
        /// SqlConnection from it, so a later change to SplashForm.ConStr reaches only instances
        /// created afterwards.
        /// </summary>
        string _ConSTR;
        public ProductDiscountCartDesignDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Loads one layout and its items by report name. Returns null after any error, and the
        /// error is shown to the user. When the name has no row, a layout with default values,
        /// the given report name and an id of 0 is returned, and no message is shown.
        /// </summary>
        public Welvevik.MODEL.DATA.ProductDiscountCartDesignDATA GetByReportName(string _ReportName)
        {
            // Created up front so the no-row path can return it with only ReportName set; the
            // catch replaces it with null, which also stops the items lookup further down.
            Welvevik.MODEL.DATA.ProductDiscountCartDesignDATA _ProductDiscountCartDesignDATA = new ProductDiscountCartDesignDATA();
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _com = new SqlCommand())
                {
                    _com.Connection = _con;
                    _com.CommandType = CommandType.Text;
                    _com.CommandText = @"select * from ProductDiscountCartDesign where ReportName=@ReportName";
                    _com.Parameters.Clear();
                    _com.Parameters.AddWithValue("@ReportName", _ReportName);

                    try
                    {
                        _con.Open();
                        using (SqlDataReader _Read = _com.ExecuteReader())
                        {
                            // When there is no row, the default layout is returned. Only the first
                            // row is used, so if several rows share a report name, the rest are ignored.
                            if (!_Read.Read())
                            {
                                _ProductDiscountCartDesignDATA.ReportName = _ReportName;
                                return _ProductDiscountCartDesignDATA;
                            }
                            // Ordinals are looked up once by column name, so the table's column
                            // order does not matter; a missing column makes GetOrdinal throw
                            // IndexOutOfRangeException, which the catch turns into a null result.
                            int _ProductDiscountCartDesignIdOrd = _Read.GetOrdinal("ProductDiscountCartDesignId");
                            int _TopMarginOrd = _Read.GetOrdinal("TopMargin");
                            int _RightMarginOrd = _Read.GetOrdinal("RightMargin");
                            int _BottomMarginOrd = _Read.GetOrdinal("BottomMargin");
                            int _LeftMarginOrd = _Read.GetOrdinal("LeftMargin");
                            int _Text1Ord = _Read.GetOrdinal("Text1");
                            int _Text2Ord = _Read.GetOrdinal("Text2");
                            int _Text3Ord = _Read.GetOrdinal("Text3");
                            int _Text4Ord = _Read.GetOrdinal("Text4");
                            int _BackWidthOrd = _Read.GetOrdinal("BackWidth");
                            int _BackHeightOrd = _Read.GetOrdinal("BackHeight");
                            int _LandscapeOrd = _Read.GetOrdinal("Landscape");
                            int _FewRowOrd = _Read.GetOrdinal("FewRow");
                            int _FewColOrd = _Read.GetOrdinal("FewCol");
                            int _HorizontalGapOrd = _Read.GetOrdinal("HorizontalGap");
                            int _VerticalGapOrd = _Read.GetOrdinal("VerticalGap");
                            int _ChidemanOrd = _Read.GetOrdinal("Chideman");
                            int _ShowBoxOrd = _Read.GetOrdinal("ShowBox");

                            // ReportName comes from the argument, not the row. Each field below is
                            // copied only when its column is not NULL, so a NULL leaves whatever
                            // the new object already held. Convert accepts several column types: a
                            // Landscape stored as int 1 becomes true, and a bit column arrives as
                            // bool and passes through.
                            _ProductDiscountCartDesignDATA.ReportName = _ReportName;
                            if (!_Read.IsDBNull(_ProductDiscountCartDesignIdOrd)) { _ProductDiscountCartDesignDATA.ProductDiscountCartDesignId = Convert.ToInt32(_Read[_ProductDiscountCartDesignIdOrd]); }
                            if (!_Read.IsDBNull(_TopMarginOrd)) { _ProductDiscountCartDesignDATA.TopMargin = Convert.ToInt32(_Read[_TopMarginOrd]); }
                            if (!_Read.IsDBNull(_RightMarginOrd)) { _ProductDiscountCartDesignDATA.RightMargin = Convert.ToInt32(_Read[_RightMarginOrd]); }
                            if (!_Read.IsDBNull(_BottomMarginOrd)) { _ProductDiscountCartDesignDATA.BottomMargin = Convert.ToInt32(_Read[_BottomMarginOrd]); }
                            if (!_Read.IsDBNull(_LeftMarginOrd)) { _ProductDiscountCartDesignDATA.LeftMargin = Convert.ToInt32(_Read[_LeftMarginOrd]); }
                            if (!_Read.IsDBNull(_Text1Ord)) { _ProductDiscountCartDesignDATA.Text1 = Convert.ToString(_Read[_Text1Ord]); }
                            if (!_Read.IsDBNull(_Text2Ord)) { _ProductDiscountCartDesignDATA.Text2 = Convert.ToString(_Read[_Text2Ord]); }
                            if (!_Read.IsDBNull(_Text3Ord)) { _ProductDiscountCartDesignDATA.Text3 = Convert.ToString(_Read[_Text3Ord]); }
                            if (!_Read.IsDBNull(_Text4Ord)) { _ProductDiscountCartDesignDATA.Text4 = Convert.ToString(_Read[_Text4Ord]); }
                            if (!_Read.IsDBNull(_BackWidthOrd)) { _ProductDiscountCartDesignDATA.BackWidth = Convert.ToInt32(_Read[_BackWidthOrd]); }
                            if (!_Read.IsDBNull(_BackHeightOrd)) { _ProductDiscountCartDesignDATA.BackHeight = Convert.ToInt32(_Read[_BackHeightOrd]); }
                            if (!_Read.IsDBNull(_LandscapeOrd)) { _ProductDiscountCartDesignDATA.Landscape = Convert.ToBoolean(_Read[_LandscapeOrd]); }
                            if (!_Read.IsDBNull(_FewRowOrd)) { _ProductDiscountCartDesignDATA.FewRow = Convert.ToInt32(_Read[_FewRowOrd]); }
                            if (!_Read.IsDBNull(_FewColOrd)) { _ProductDiscountCartDesignDATA.FewCol = Convert.ToInt32(_Read[_FewColOrd]); }
                            if (!_Read.IsDBNull(_HorizontalGapOrd)) { _ProductDiscountCartDesignDATA.HorizontalGap = Convert.ToInt32(_Read[_HorizontalGapOrd]); }
                            if (!_Read.IsDBNull(_VerticalGapOrd)) { _ProductDiscountCartDesignDATA.VerticalGap = Convert.ToInt32(_Read[_VerticalGapOrd]); }
                            if (!_Read.IsDBNull(_ChidemanOrd)) { _ProductDiscountCartDesignDATA.Chideman = Convert.ToInt32(_Read[_ChidemanOrd]); }
                            if (!_Read.IsDBNull(_ShowBoxOrd)) { _ProductDiscountCartDesignDATA.ShowBox = Convert.ToBoolean(_Read[_ShowBoxOrd]); }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Any failure while opening or reading gives null, so callers must test
                        // for null; an id of 0 instead means the name had no row.
                        _ProductDiscountCartDesignDATA = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Runs after the first connection is disposed, so the item query opens its own. A
            // layout built from no row keeps id 0 and skips the lookup. FindById shows its own
            // errors and returns the rows read so far, so the items can be partial or empty while
            // the header is complete.
            if (_ProductDiscountCartDesignDATA != null)
                if (_ProductDiscountCartDesignDATA.ProductDiscountCartDesignId > 0)
                {
                    ProductDiscountCartDesignItemsDA _ProductDiscountCartDesignItemsDA = new ProductDiscountCartDesignItemsDA();
                    _ProductDiscountCartDesignDATA.TheProductDiscountCartDesignItems = _ProductDiscountCartDesignItemsDA.FindById(_ProductDiscountCartDesignDATA.ProductDiscountCartDesignId);
                }
            return _ProductDiscountCartDesignDATA;
        }

        /// <summary>
        /// Inserts the header through the InsertToProductDiscountCartDesign procedure, then every
        /// item, all in one transaction. Returns true only after Commit; any failure rolls
        /// everything back, shows the message and returns false.
        /// </summary>
        public bool Insert(ProductDiscountCartDesignDATA ProductDiscountCartDesign_DATA)
        {
            ProductDiscountCartDesignItemsDA _ProductDiscountCartDesignItems_DA = new ProductDiscountCartDesignItemsDA();
            bool _Result = true;
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _com = new SqlCommand())
                {
                    _com.Connection = _con;
                    _com.CommandType = CommandType.StoredProcedure;
                    _com.CommandText = "InsertToProductDiscountCartDesign";
                    _com.Parameters.Clear();
                    _com.Parameters.AddWithValue("@ReportName", ProductDiscountCartDesign_DATA.ReportName);
                    _com.Parameters.AddWithValue("@TopMargin", ProductDiscountCartDesign_DATA.TopMargin);
                    _com.Parameters.AddWithValue("@RightMargin", ProductDiscountCartDesign_DATA.RightMargin);
                    _com.Parameters.AddWithValue("@BottomMargin", ProductDiscountCartDesign_DATA.BottomMargin);
                    _com.Parameters.AddWithValue("@LeftMargin", ProductDiscountCartDesign_DATA.LeftMargin);
                    _com.Parameters.AddWithValue("@Text1", ProductDiscountCartDesign_DATA.Text1);
                    _com.Parameters.AddWithValue("@Text2", ProductDiscountCartDesign_DATA.Text2);
                    _com.Parameters.AddWithValue("@Text3", ProductDiscountCartDesign_DATA.Text3);
                    _com.Parameters.AddWithValue("@Text4", ProductDiscountCartDesign_DATA.Text4);
                    _com.Parameters.AddWithValue("@BackWidth", ProductDiscountCartDesign_DATA.BackWidth);
                    _com.Parameters.AddWithValue("@BackHeight", ProductDiscountCartDesign_DATA.BackHeight);
                    _com.Parameters.AddWithValue("@Landscape", ProductDiscountCartDesign_DATA.Landscape);
                    _com.Parameters.AddWithValue("@FewRow", ProductDiscountCartDesign_DATA.FewRow);
                    _com.Parameters.AddWithValue("@FewCol", ProductDiscountCartDesign_DATA.FewCol);
                    _com.Parameters.AddWithValue("@HorizontalGap", ProductDiscountCartDesign_DATA.HorizontalGap);
                    _com.Parameters.AddWithValue("@VerticalGap", ProductDiscountCartDesign_DATA.VerticalGap);
                    _com.Parameters.AddWithValue("@Chideman", ProductDiscountCartDesign_DATA.Chideman);
                    _com.Parameters.AddWithValue("@ShowBox", ProductDiscountCartDesign_DATA.ShowBox);
                    try
                    {
                        _con.Open();
                        {
                            using (SqlTransaction myTrans = _con.BeginTransaction())
                            {
                                // Must be set before executing: SqlClient refuses to run a command
                                // on a connection with a pending local transaction unless its
                                // Transaction is that transaction.
                                _com.Transaction = myTrans;
                                try
                                {
                                    // The first column of the procedure's first row is taken as
                                    // the new header id. When no row comes back, ExecuteScalar
                                    // gives null and the items are stamped with 0; a NULL value
                                    // makes Convert throw and rolls back. Example: a result of 17
                                    // sets every item's ProductDiscountCartDesignId to 17.
                                    object _Object = _com.ExecuteScalar();
                                    int _ProductDiscountCartDesignId = 0;
                                    if (_Object != null)
                                    {
                                        _ProductDiscountCartDesignId = Convert.ToInt32(_Object);
                                    }
                                    // Items need the header id, so they must follow ExecuteScalar.
                                    // The same _com goes down, and each item insert replaces its
                                    // text and parameters but keeps its connection and
                                    // transaction. Ids are written into the caller's item objects
                                    // and stay there even if the transaction later rolls back. A
                                    // null item list throws here and rolls back the header.
                                    for (int i = 0; i < ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems.Count; i++)
                                    {
                                        ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[i].ProductDiscountCartDesignId = _ProductDiscountCartDesignId;
                                        _ProductDiscountCartDesignItems_DA.Insert(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[i], _com);
                                    }
                                    // Comes only after the last item; an uncommitted transaction
                                    // is rolled back when the using block disposes it.
                                    myTrans.Commit();
                                }/// catch
                                catch (Exception ex)
                                {
                                    _Result = false;
                                    // If the connection is already broken, Rollback itself throws;
                                    // that exception skips the message below and lands in the
                                    // outer catch, which still returns false.
                                    myTrans.Rollback();
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }//Open  try
                    catch (Exception ex)
                    {
                        // Reached when the connection cannot be opened, the transaction cannot
                        // start, or the inner catch throws; this message box has no error title.
                        _Result = false;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _Result;
        }

        /// <summary>
        /// Same header-and-items insert as the bool Insert, but on a command the caller owns, which
        /// must already have an open connection and, if one is used, the transaction. Nothing is
        /// caught, so any error goes to the caller, which can roll back. The command's text, type
        /// and parameters are replaced, and on return it holds the last statement run.
        /// </summary>
        public void Insert(string ReportName, ProductDiscountCartDesignDATA ProductDiscountCartDesign_DATA, SqlCommand theCommand)
        {
            ProductDiscountCartDesignItemsDA _ProductDiscountCartDesignItems_DA = new ProductDiscountCartDesignItemsDA();
            theCommand.CommandText = "InsertToProductDiscountCartDesign";
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ReportName", ProductDiscountCartDesign_DATA.ReportName);
            theCommand.Parameters.AddWithValue("@TopMargin", ProductDiscountCartDesign_DATA.TopMargin);
            theCommand.Parameters.AddWithValue("@RightMargin", ProductDiscountCartDesign_DATA.RightMargin);
            theCommand.Parameters.AddWithValue("@BottomMargin", ProductDiscountCartDesign_DATA.BottomMargin);
            theCommand.Parameters.AddWithValue("@LeftMargin", ProductDiscountCartDesign_DATA.LeftMargin);
            theCommand.Parameters.AddWithValue("@Text1", ProductDiscountCartDesign_DATA.Text1);
            theCommand.Parameters.AddWithValue("@Text2", ProductDiscountCartDesign_DATA.Text2);
            theCommand.Parameters.AddWithValue("@Text3", ProductDiscountCartDesign_DATA.Text3);
            theCommand.Parameters.AddWithValue("@Text4", ProductDiscountCartDesign_DATA.Text4);
            theCommand.Parameters.AddWithValue("@BackWidth", ProductDiscountCartDesign_DATA.BackWidth);
            theCommand.Parameters.AddWithValue("@BackHeight", ProductDiscountCartDesign_DATA.BackHeight);
            theCommand.Parameters.AddWithValue("@Landscape", ProductDiscountCartDesign_DATA.Landscape);
            theCommand.Parameters.AddWithValue("@FewRow", ProductDiscountCartDesign_DATA.FewRow);
            theCommand.Parameters.AddWithValue("@FewCol", ProductDiscountCartDesign_DATA.FewCol);
            theCommand.Parameters.AddWithValue("@HorizontalGap", ProductDiscountCartDesign_DATA.HorizontalGap);
            theCommand.Parameters.AddWithValue("@VerticalGap", ProductDiscountCartDesign_DATA.VerticalGap);
            theCommand.Parameters.AddWithValue("@Chideman", ProductDiscountCartDesign_DATA.Chideman);
            theCommand.Parameters.AddWithValue("@ShowBox", ProductDiscountCartDesign_DATA.ShowBox);
            object _Object = theCommand.ExecuteScalar();
            int _ProductDiscountCartDesignId = 0;
            if (_Object != null)
            {
                _ProductDiscountCartDesignId = Convert.ToInt32(_Object);
            }
            for (int i = 0; i < ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems.Count; i++)
            {
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[i].ProductDiscountCartDesignId = _ProductDiscountCartDesignId;
                _ProductDiscountCartDesignItems_DA.Insert(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[i], theCommand);
            }
        }
        /// <summary>
        /// Saves a layout in one transaction: when a row with ReportName exists, the header is
        /// updated and each item is updated in place; otherwise the whole layout goes through
        /// Insert. _Message true shows a success box after commit. Failures are rolled back and
        /// shown, and nothing is returned, so callers cannot tell success from failure.
        /// </summary>
        public void Update(string ReportName, Welvevik.MODEL.DATA.ProductDiscountCartDesignDATA ProductDiscountCartDesign_DATA, bool _Message)
        {
            ProductDiscountCartDesignItemsDA _ProductDiscountCartDesignItems_DA = new ProductDiscountCartDesignItemsDA();
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _com = new SqlCommand())
                {
                    _com.Connection = _con;
                    _com.CommandType = CommandType.Text;
                    _com.CommandText = "select * from ProductDiscountCartDesign  where  ReportName=@ReportName ";
                    _com.Parameters.Clear();
                    _com.Parameters.AddWithValue("@ReportName", ReportName);

                    try
                    {
                        _con.Open();
                        using (SqlTransaction myTrans = _con.BeginTransaction())
                        {
                            // Set before ExecuteReader because of the pending transaction; the
                            // item updates and Insert later reuse this same _com and its
                            // enlistment.
                            _com.Transaction = myTrans;
                            try
                            {
                                using (SqlDataReader _Read = _com.ExecuteReader())
                                {
                                    // Read advances to the first row; HasRows then tells whether
                                    // the select returned any row at all.
                                    _Read.Read();
                                    if (_Read.HasRows)
                                    {
                                        // Must close before any other command runs here: a
                                        // connection allows one open reader unless MARS is
                                        // enabled, so _com1 and the item writes would fail
                                        // otherwise.
                                        _Read.Close();
                                        using (SqlCommand _com1 = new SqlCommand())
                                        {
                                            // _com1 must carry the same transaction as the select,
                                            // or SqlClient refuses to run it on this connection.
                                            _com1.Transaction = myTrans;
                                            _com1.Connection = _con;
                                            _com1.CommandType = CommandType.Text;
                                            // The WHERE takes
                                            // ProductDiscountCartDesign_DATA.ReportName, not the
                                            // ReportName argument checked above; every row
                                            // carrying that name gets the same values.
                                            _com1.CommandText = "update ProductDiscountCartDesign set TopMargin=@TopMargin,RightMargin=@RightMargin,BottomMargin=@BottomMargin,LeftMargin=@LeftMargin,Text1=@Text1,Text2=@Text2,Text3=@Text3,Text4=@Text4,BackWidth=@BackWidth,BackHeight=@BackHeight,Landscape=@Landscape,FewRow=@FewRow,FewCol=@FewCol,HorizontalGap=@HorizontalGap,VerticalGap=@VerticalGap,Chideman=@Chideman,ShowBox=@ShowBox where  ReportName=@ReportName";
                                            _com1.Parameters.Clear();
                                            _com1.Parameters.AddWithValue("@ReportName", ProductDiscountCartDesign_DATA.ReportName);
                                            _com1.Parameters.AddWithValue("@TopMargin", ProductDiscountCartDesign_DATA.TopMargin);
                                            _com1.Parameters.AddWithValue("@RightMargin", ProductDiscountCartDesign_DATA.RightMargin);
                                            _com1.Parameters.AddWithValue("@BottomMargin", ProductDiscountCartDesign_DATA.BottomMargin);
                                            _com1.Parameters.AddWithValue("@LeftMargin", ProductDiscountCartDesign_DATA.LeftMargin);
                                            _com1.Parameters.AddWithValue("@Text1", ProductDiscountCartDesign_DATA.Text1);
                                            _com1.Parameters.AddWithValue("@Text2", ProductDiscountCartDesign_DATA.Text2);
                                            _com1.Parameters.AddWithValue("@Text3", ProductDiscountCartDesign_DATA.Text3);
                                            _com1.Parameters.AddWithValue("@Text4", ProductDiscountCartDesign_DATA.Text4);
                                            _com1.Parameters.AddWithValue("@BackWidth", ProductDiscountCartDesign_DATA.BackWidth);
                                            _com1.Parameters.AddWithValue("@BackHeight", ProductDiscountCartDesign_DATA.BackHeight);
                                            _com1.Parameters.AddWithValue("@Landscape", ProductDiscountCartDesign_DATA.Landscape);
                                            _com1.Parameters.AddWithValue("@FewRow", ProductDiscountCartDesign_DATA.FewRow);
                                            _com1.Parameters.AddWithValue("@FewCol", ProductDiscountCartDesign_DATA.FewCol);
                                            _com1.Parameters.AddWithValue("@HorizontalGap", ProductDiscountCartDesign_DATA.HorizontalGap);
                                            _com1.Parameters.AddWithValue("@VerticalGap", ProductDiscountCartDesign_DATA.VerticalGap);
                                            _com1.Parameters.AddWithValue("@Chideman", ProductDiscountCartDesign_DATA.Chideman);
                                            _com1.Parameters.AddWithValue("@ShowBox", ProductDiscountCartDesign_DATA.ShowBox);
                                            _com1.ExecuteNonQuery();
                                        }
                                        // Each item is matched on the design id and Radif it
                                        // already carries and is not restamped here, so an item
                                        // whose pair has no row is not added, and rows missing
                                        // from the list are not removed.
                                        for (int i = 0; i < ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems.Count; i++)
                                        {
                                            _ProductDiscountCartDesignItems_DA.Update(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[i], _com);
                                        }

                                    }
                                    else
                                    {
                                        _Read.Close();
                                        // No row matched, so the whole layout is inserted through
                                        // the command-based Insert on _com, inside this
                                        // transaction; its errors reach the catch below.
                                        Insert(ReportName, ProductDiscountCartDesign_DATA, _com);
                                    }

                                }

                                // Comes after every write, and the success box follows it, so the
                                // box appears only for committed changes.
                                myTrans.Commit();
                                if (_Message)
                                {
                                    XtraMessageBox.Show("عملیات ذخیره انجام شد ");
                                }

                            }/// catch
                            catch (Exception ex)
                            {
                                // A failure in the select, the header write or any item undoes
                                // every write made in this transaction.
                                myTrans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }//Open  try
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // or when Rollback itself throws.
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }// using
        }
        /// <summary>
        /// Removes every header row with that report name in one statement, outside any
        /// transaction; no match is not an error, and failures are only shown. Item rows are not
        /// part of this statement.
        /// </summary>
        public void Delete(string ReportName)
        {
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _com = new SqlCommand())
                {
                    _com.Connection = _con;
                    _com.CommandType = CommandType.Text;
                    _com.CommandText = "Delete   From dbo.ProductDiscountCartDesign   where ReportName=@ReportName";
                    _com.Parameters.Clear();
                    _com.Parameters.AddWithValue("@ReportName", ReportName);

                    try
                    {
                        _con.Open();
                        _com.ExecuteNonQuery();
                    }//Open  try
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }//using
            }// using   
        }

        /// <summary>
        /// Renames every row carrying OldName; if none match, nothing changes and no message
        /// appears. Existing rows named NewName are not checked, so several rows can end up sharing
        /// it, and GetByReportName then reads only the first.
        /// </summary>
        public void UpdateNameOfReport(string OldName, string NewName)
        {
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _com = new SqlCommand())
                {
                    _com.Connection = _con;
                    _com.CommandType = CommandType.Text;
                    _com.CommandText = "Update    ProductDiscountCartDesign   SET    ReportName=@NewName where  ReportName=@OldName ";
                    _com.Parameters.Clear();
                    _com.Parameters.AddWithValue("@NewName", NewName);
                    _com.Parameters.AddWithValue("@OldName", OldName);

                    try
                    {
                        _con.Open();
                        _com.ExecuteNonQuery();
                    }//Open  try
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }//using
            }// using
        }

        /// <summary>
        /// Returns the distinct report names in whatever order the server sends, since there is no
        /// ORDER BY; a NULL name is added as an empty string. On failure the message is shown and
        /// the names read before it are returned, possibly none.
        /// </summary>
        public IList<string> GetListOfReportName()
        {
            IList<string> _Result = new List<string>();
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _com = new SqlCommand())
                {
                    _com.Connection = _con;
                    _com.CommandType = CommandType.Text;
                    _com.CommandText = @"SELECT     DISTINCT ReportName  FROM         dbo.ProductDiscountCartDesign";
                    _com.Parameters.Clear();

                    try
                    {
                        _con.Open();
                        using (SqlDataReader _Read = _com.ExecuteReader())
                        {
                            while (_Read.Read())
                            {
                                if (_Read.HasRows)
                                {
                                    String _c_ReportName = "";
                                    int _ReportNameOrd = _Read.GetOrdinal("ReportName");
                                    if (!_Read.IsDBNull(_ReportNameOrd)) { _c_ReportName = _Read[_ReportNameOrd].ToString(); }

                                    _Result.Add(_c_ReportName);

                                }

                            }
                        }

                    }//Open  try
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _Result;
        }
    }
}
