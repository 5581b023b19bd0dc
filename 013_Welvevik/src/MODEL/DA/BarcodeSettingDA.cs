/*
 * Loads, saves, renames, deletes and lists barcode label layouts stored in the SQL Server table
 * BarcodeSetting, where each row is found by its ReportName. Each layout also owns a list of item
 * rows, which BarcodeSettingItemsDA reads and writes under the parent's BarcodeSettingId.
 * GetByReportName tops that list up to 14 entries with fixed defaults. Update then relies on
 * indexes 6 to 13 existing and inserts any of them whose BarcodeSettingId is still 0. Every public
 * method opens its own connection from the string captured at construction, shows failures in an
 * XtraMessageBox instead of throwing, and signals failure through a null result, a false result or
 * nothing at all.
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
    /// <summary>
    /// Data access for one layout table plus its item rows; an instance holds only the connection
    /// string, so it can be created freely and each call stands alone.
    /// </summary>
    public class BarcodeSettingDA
    {
        /// <summary>
        /// Connection string copied once from SplashForm.ConStr when the instance is built; if that
        /// static changes later, this instance keeps using the old value.
        /// </summary>
        string _ConSTR;
        public BarcodeSettingDA()
        {
            // Reads the static at construction time, so SplashForm.ConStr must already be set
            // before any BarcodeSettingDA is created, or every later connection gets whatever
            // value it held then.
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the layout whose ReportName matches, with its item list loaded and padded, or
        /// null when no row matches or any database error occurs; a null result therefore does not
        /// tell the caller which of the two happened.
        /// </summary>
        public BarcodeSettingDATA GetByReportName(string _ReportName)
        {
            // Starts as an empty object and is filled column by column, so any column that is NULL
            // in the database keeps the default value the DATA class gives it.
            BarcodeSettingDATA TheBarcodeSetting_DATA =new BarcodeSettingDATA();
            // Connection and command are both disposed when the block ends, including on
            // exceptions caught inside it, so the item loading further down runs after this
            // connection is closed.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // Selects by ReportName only; if several rows share a name, only the first row the
                // server returns is read, because the reader is advanced just once.
                theCommand.CommandText = "select BarcodeSettingId,BarcodeType,BarcodeSize,FewCol,FewRow,TopMargin, RightMargin,BottomMargin,LeftMargin,LableWitdh,LableHeight,HorGap,VerGap,TopLableText,UnitPrice,LableBorder,  PrinterName,PaperName  from BarcodeSetting  where ReportName=@ReportName";
                theCommand.Parameters.Clear();
                // The name is sent as a parameter, not concatenated, so quotes or other characters
                // in a report name cannot change the statement.
                theCommand.Parameters.AddWithValue("@ReportName", _ReportName);
                try
                {
                    theConnection.Open();
                    using (SqlDataReader reader = theCommand.ExecuteReader())
                    {
                        // Only one Read is done, so at most one row is mapped; HasRows on the next
                        // line reports whether the result had any row at all.
                        reader.Read();
                        // With no matching row, the object is replaced by null below, which also
                        // skips the item loading that follows the connection block.
                        if (reader.HasRows)
                        {
                            // Column positions are looked up by name once, so the order of names
                            // in the SELECT can change without breaking the mapping, but renaming
                            // a column in the query requires changing the matching GetOrdinal
                            // call.
                            Int32 colBarcodeSettingId = reader.GetOrdinal("BarcodeSettingId");
                            Int32 colBarcodeType = reader.GetOrdinal("BarcodeType");
                            Int32 colBarcodeSize = reader.GetOrdinal("BarcodeSize");
                            Int32 colFewCol = reader.GetOrdinal("FewCol");
                            Int32 colFewRow = reader.GetOrdinal("FewRow");
                            Int32 colTopMargin = reader.GetOrdinal("TopMargin");
                            Int32 colRightMargin = reader.GetOrdinal("RightMargin");
                            Int32 colBottomMargin = reader.GetOrdinal("BottomMargin");
                            Int32 colLeftMargin = reader.GetOrdinal("LeftMargin");
                            // The column really is spelled LableWitdh in the table and query while
                            // the property is LableWidth; both spellings must be kept as they are
                            // or the lookup throws.
                            Int32 colLableWitdh = reader.GetOrdinal("LableWitdh");
                            Int32 colLableHeight = reader.GetOrdinal("LableHeight");
                            Int32 colHorGap = reader.GetOrdinal("HorGap");
                            Int32 colVerGap = reader.GetOrdinal("VerGap");
                            Int32 colTopLableText = reader.GetOrdinal("TopLableText");
                            Int32 colUnitPrice = reader.GetOrdinal("UnitPrice");
                            Int32 colLableBorder = reader.GetOrdinal("LableBorder");
                            Int32 colPrinterName = reader.GetOrdinal("PrinterName");
                            Int32 colPaperName = reader.GetOrdinal("PaperName");
                            
                            // ReportName comes from the argument rather than the row, since the
                            // query does not return that column.
                            TheBarcodeSetting_DATA.ReportName = _ReportName;

                            // Each column is copied only when it is not NULL; Convert.ToInt32 on
                            // DBNull would throw and send the whole call into the catch, returning
                            // null.
                            if (!reader.IsDBNull(colBarcodeSettingId))
                            {
                                TheBarcodeSetting_DATA.BarcodeSettingId = Convert.ToInt32(reader[colBarcodeSettingId]);
                            } 
                            if (!reader.IsDBNull(colBarcodeType))
                            {
                                TheBarcodeSetting_DATA.BarcodeType = Convert.ToInt32(reader[colBarcodeType]);
                            }
                            if (!reader.IsDBNull(colBarcodeSize))
                            {
                                TheBarcodeSetting_DATA.BarcodeSize = Convert.ToInt32(reader[colBarcodeSize]);
                            }
                            if (!reader.IsDBNull(colFewCol))
                            {
                                TheBarcodeSetting_DATA.FewCol = Convert.ToInt32(reader[colFewCol]);
                            }
                            if (!reader.IsDBNull(colFewRow))
                            {
                               TheBarcodeSetting_DATA.FewRow = Convert.ToInt32(reader[colFewRow]);
                            }
                            if (!reader.IsDBNull(colTopMargin))
                            {
                                TheBarcodeSetting_DATA.TopMargin = Convert.ToInt32(reader[colTopMargin]);
                            }
                            if (!reader.IsDBNull(colRightMargin))
                            {
                                TheBarcodeSetting_DATA.RightMargin = Convert.ToInt32(reader[colRightMargin]);
                            }
                            if (!reader.IsDBNull(colBottomMargin))
                            {
                                TheBarcodeSetting_DATA.BottomMargin = Convert.ToInt32(reader[colBottomMargin]);
                            }
                            if (!reader.IsDBNull(colLeftMargin))
                            {
                                TheBarcodeSetting_DATA.LeftMargin= Convert.ToInt32(reader[colLeftMargin]);
                            }
                            if (!reader.IsDBNull(colLableWitdh))
                            {
                                TheBarcodeSetting_DATA.LableWidth = Convert.ToInt32(reader[colLableWitdh]);
                            }
                            if (!reader.IsDBNull(colLableHeight))
                            {
                                TheBarcodeSetting_DATA.LableHeight= Convert.ToInt32(reader[colLableHeight]);
                            }
                            if (!reader.IsDBNull(colHorGap))
                            {
                                TheBarcodeSetting_DATA.HorGap= Convert.ToInt32(reader[colHorGap]);
                            }
                            if (!reader.IsDBNull(colVerGap))
                            {
                                TheBarcodeSetting_DATA.VerGap = Convert.ToInt32(reader[colVerGap]);
                            }
                            if (!reader.IsDBNull(colTopLableText))
                            {
                                // TopLableText and UnitPrice are read with Convert.ToString, so
                                // UnitPrice is held as text in the object whatever numeric form it
                                // has in the table.
                                TheBarcodeSetting_DATA.TopLableText = Convert.ToString(reader[colTopLableText]);
                            }
                            if (!reader.IsDBNull(colUnitPrice))
                            {
                                TheBarcodeSetting_DATA.UnitPrice = Convert.ToString(reader[colUnitPrice]);
                            }
                            if (!reader.IsDBNull(colLableBorder))
                            {
                                // Convert.ToBoolean accepts a bit value or a 0/1 number from the
                                // reader and gives true for any non-zero number.
                                TheBarcodeSetting_DATA.LableBorder = Convert.ToBoolean(reader[colLableBorder]);
                            }
                            if (!reader.IsDBNull(colPrinterName))
                            {
                                TheBarcodeSetting_DATA.PrinterName= Convert.ToString(reader[colPrinterName]);
                            }
                            if (!reader.IsDBNull(colPaperName))
                            {
                                TheBarcodeSetting_DATA.PaperName= Convert.ToString(reader[colPaperName]);
                            }
                            

                        }
                        else
                        {
                            // Null here is the "not found" signal checked by the block after the
                            // connection closes.
                            TheBarcodeSetting_DATA = null;
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Any failure (connection, query, a conversion of a bad value) discards the
                    // partly filled object so the caller never sees half a layout.
                    TheBarcodeSetting_DATA = null;
                    
                    // The message is shown to the user and the exception is swallowed, so callers
                    // must test for null rather than catch anything.
                    XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }


            }
            // Items are only loaded for a found row with a positive id; a row whose
            // BarcodeSettingId column was NULL keeps id 0 and is returned without touching the
            // item list.
            if (TheBarcodeSetting_DATA != null && TheBarcodeSetting_DATA.BarcodeSettingId > 0)
            {
                BarcodeSettingItemsDA BarcodeSettingItemsDA = new BarcodeSettingItemsDA();
                // Item rows are read in a separate call that uses its own database access, after
                // the parent's connection has already been disposed.
                TheBarcodeSetting_DATA.TheBarcodeSettingItems = BarcodeSettingItemsDA.FindById(TheBarcodeSetting_DATA.BarcodeSettingId);
                // The padding below brings the item list to 14 entries so that indexes 0 to 13
                // exist for Update: 6 read plus 8 added, 7 plus 7, 9 plus 5, 11 plus 3, 12 plus 2.
                // Any other count leaves the list exactly as read.
                if (TheBarcodeSetting_DATA.TheBarcodeSettingItems.Count == 6)
                {
                    // Appended defaults are never written here; they are left without a
                    // BarcodeSettingId, and Update later inserts entries at indexes 6 to 13 whose
                    // id is 0, which is how these defaults reach the table if their id stays 0.
                    BarcodeSettingItemsDATA theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    // Each Radif from 6 to 13 gets the same defaults in every branch below, for
                    // example Radif 6 always uses FromLeft 0, FromTop 14, Witdh 30, Height 5;
                    // changing a default means changing it in each branch that appends that Radif.
                    theBarcodeSettingItemsDATA.Radif = 6;
                    // Every appended entry starts with Namayesh false, Tahoma, size 10, Bold; only
                    // the Radif 11 entries use JahateNamayesh 2, all others 0.
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 5;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);


                    // The same variable is reassigned to a fresh object before each Add; reusing
                    // the old object would add the same reference twice and later edits would
                    // change both entries.
                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 7;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 10;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 20;
                    theBarcodeSettingItemsDATA.Height = 5;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);


                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 8;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 11;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 9;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 11;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 10;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 9;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 11;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    // Radif 11 is the one default that differs in JahateNamayesh, and it also
                    // starts further right with FromLeft 20.
                    theBarcodeSettingItemsDATA.JahateNamayesh = 2;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 20;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 20;
                    theBarcodeSettingItemsDATA.Height = 5;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 12;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 13;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 12;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 3;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                }

                
                else if (TheBarcodeSetting_DATA.TheBarcodeSettingItems.Count == 7)
                {
                    // A list of 7 already has Radif 6 at index 6, so this branch starts the
                    // defaults at Radif 7 and adds seven entries to reach 14.
                    BarcodeSettingItemsDATA theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 7;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 10;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 20;
                    theBarcodeSettingItemsDATA.Height = 5;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);


                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 8;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 11;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 9;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 11;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 10;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 9;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 11;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 2;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 20;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 20;
                    theBarcodeSettingItemsDATA.Height = 5;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 12;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 13;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 12;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 3;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                }
                else if (TheBarcodeSetting_DATA.TheBarcodeSettingItems.Count == 9)
                {
                    
                    // A list of 9 gets Radif 9 to 13, five entries, for a total of 14; the
                    // geometry matches the same Radif values in the other branches.
                    BarcodeSettingItemsDATA theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 9;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 11;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 10;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 9;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 11;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 2;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 20;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 20;
                    theBarcodeSettingItemsDATA.Height = 5;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 12;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 13;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 12;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 3;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);
                }
                else if (TheBarcodeSetting_DATA.TheBarcodeSettingItems.Count == 11)
                {
                    // A list of 11 only needs Radif 11, 12 and 13 to reach 14 entries.
                    BarcodeSettingItemsDATA theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 11;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 2;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 20;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 20;
                    theBarcodeSettingItemsDATA.Height = 5;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 12;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 13;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 12;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 3;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);
                
                }
                else if (TheBarcodeSetting_DATA.TheBarcodeSettingItems.Count == 12)
                {
                    // A list of 12 gets the last two defaults, Radif 12 and 13, bringing it to 14.
                    BarcodeSettingItemsDATA theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 12;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 14;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 6;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);

                    theBarcodeSettingItemsDATA = new BarcodeSettingItemsDATA();
                    theBarcodeSettingItemsDATA.Radif = 13;
                    theBarcodeSettingItemsDATA.Namayesh = false;
                    theBarcodeSettingItemsDATA.JahateNamayesh = 0;
                    theBarcodeSettingItemsDATA.GhalamName = "Tahoma";
                    theBarcodeSettingItemsDATA.GhalamSize = 10;
                    theBarcodeSettingItemsDATA.GhalamStyle = "Bold";
                    theBarcodeSettingItemsDATA.FromLeft = 0;
                    theBarcodeSettingItemsDATA.FromTop = 12;
                    theBarcodeSettingItemsDATA.Witdh = 30;
                    theBarcodeSettingItemsDATA.Height = 3;
                    TheBarcodeSetting_DATA.TheBarcodeSettingItems.Add(theBarcodeSettingItemsDATA);
                }



            }
            // Null when not found or on error; otherwise the filled object, whose item list may be
            // padded as above.
            return TheBarcodeSetting_DATA;
        }
        /// <summary>
        /// Inserts a new layout and all its items inside one transaction on its own connection,
        /// returning true only if everything committed; the ReportName is not checked for existing
        /// rows here.
        /// </summary>
        public bool Insert(BarcodeSettingDATA BarcodeSetting_DATA)
        {

            // Items are written through this helper but with this method's command, so they share
            // the transaction opened below.
            BarcodeSettingItemsDA TheBaarcodeSettingItemsDA = new BarcodeSettingItemsDA();
            // Stays true unless one of the two catch blocks runs; the caller gets false and the
            // user has already seen the message.
            bool result = true;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                // The row is written by the stored procedure InsertToBarcodeSetting, whose
                // parameter names must match the ones added below exactly.
                theCommand.CommandType = CommandType.StoredProcedure;
                theCommand.CommandText = "InsertToBarcodeSetting";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@ReportName", BarcodeSetting_DATA.ReportName );
                theCommand.Parameters.AddWithValue("@BarcodeType", BarcodeSetting_DATA.BarcodeType);
                theCommand.Parameters.AddWithValue("@BarcodeSize", BarcodeSetting_DATA.BarcodeSize);
                theCommand.Parameters.AddWithValue("@FewCol", BarcodeSetting_DATA.FewCol);
                theCommand.Parameters.AddWithValue("@FewRow", BarcodeSetting_DATA.FewRow);
                theCommand.Parameters.AddWithValue("@TopMargin", BarcodeSetting_DATA.TopMargin);
                theCommand.Parameters.AddWithValue("@RightMargin", BarcodeSetting_DATA.RightMargin);
                theCommand.Parameters.AddWithValue("@BottomMargin", BarcodeSetting_DATA.BottomMargin);
                theCommand.Parameters.AddWithValue("@LeftMargin", BarcodeSetting_DATA.LeftMargin);
                // The parameter keeps the LableWitdh spelling used by the procedure, fed from the
                // LableWidth property.
                theCommand.Parameters.AddWithValue("@LableWitdh", BarcodeSetting_DATA.LableWidth);
                theCommand.Parameters.AddWithValue("@LableHeight", BarcodeSetting_DATA.LableHeight);
                theCommand.Parameters.AddWithValue("@HorGap", BarcodeSetting_DATA.HorGap);
                theCommand.Parameters.AddWithValue("@VerGap", BarcodeSetting_DATA.VerGap);
                // AddWithValue with a null string reference passes a parameter with no value, so a
                // null TopLableText, UnitPrice, PrinterName or PaperName can make the procedure
                // call fail; an empty string avoids that.
                theCommand.Parameters.AddWithValue("@TopLableText", BarcodeSetting_DATA.TopLableText);
                theCommand.Parameters.AddWithValue("@UnitPrice", BarcodeSetting_DATA.UnitPrice);
                theCommand.Parameters.AddWithValue("@LableBorder", BarcodeSetting_DATA.LableBorder);
                theCommand.Parameters.AddWithValue("@PrinterName", BarcodeSetting_DATA.PrinterName);
                theCommand.Parameters.AddWithValue("@PaperName", BarcodeSetting_DATA.PaperName);
                
                
               
               

                try
                {
                    theConnection.Open();
                    // The transaction covers the parent insert and every item insert, so a failure
                    // in any of them undoes all of them.
                    using (SqlTransaction transaction = theConnection.BeginTransaction())
                    {
                        // A command on a connection with an open transaction must carry that
                        // transaction, otherwise ExecuteScalar throws.
                        theCommand.Transaction = transaction;
                        try
                        {
                            // ExecuteScalar takes the first column of the first row the procedure
                            // returns and uses it as the new parent id.
                            Object obj = theCommand.ExecuteScalar();
                            // Stays 0 when the procedure returns no row, in which case the items
                            // below are inserted with BarcodeSettingId 0.
                            Int32 _identity = 0;
                            if (obj != null)
                            {
                                _identity = Convert.ToInt32(obj);

                            }
                            // Writes the new id into each item object before inserting it, so the
                            // caller's objects carry the new id afterwards even if the commit
                            // later fails.
                            for (int i = 0; i < BarcodeSetting_DATA.TheBarcodeSettingItems.Count; i++)
                            {
                                BarcodeSetting_DATA.TheBarcodeSettingItems[i].BarcodeSettingId = _identity;
                                // The same command, still bound to the transaction, is passed down
                                // so the item inserts join the transaction.
                                TheBaarcodeSettingItemsDA.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[i], theCommand);
                            }

                            // Nothing is kept in the database until this commit; an exception
                            // before it rolls everything back.
                            transaction.Commit();
                        }
                        catch (Exception exc)
                        {
                            result = false;

                            // Rollback undoes the parent row and any items already inserted in
                            // this call.
                            transaction.Rollback();
                            XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);

                        }
                    }

                }
                catch (Exception exc)
                {
                    // Reached when the connection cannot open or the transaction cannot start;
                    // nothing was written in that case.
                    result = false;
                    XtraMessageBox.Show(exc.Message);

                }


            }
            return result;
        }
        /// <summary>
        /// Transaction-bound variant used by Update: the caller supplies a command that already has
        /// its connection and transaction, and this method neither commits nor catches, so any
        /// failure propagates to the caller's rollback.
        /// </summary>
        public void Insert(string ReportName,BarcodeSettingDATA BarcodeSetting_DATA,SqlCommand theCommand)
        {

            BarcodeSettingItemsDA TheBaarcodeSettingItemsDA = new BarcodeSettingItemsDA();
            // Overwrites the text, type and parameters of the caller's command, so the caller must
            // not rely on them after this call.
            theCommand.CommandText = "InsertToBarcodeSetting";
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.Parameters.Clear();
            // The row's name comes from BarcodeSetting_DATA.ReportName, not from the ReportName
            // argument.
            theCommand.Parameters.AddWithValue("@ReportName", BarcodeSetting_DATA.ReportName);
            theCommand.Parameters.AddWithValue("@BarcodeType", BarcodeSetting_DATA.BarcodeType);
            theCommand.Parameters.AddWithValue("@BarcodeSize", BarcodeSetting_DATA.BarcodeSize);
            theCommand.Parameters.AddWithValue("@FewCol", BarcodeSetting_DATA.FewCol);
            theCommand.Parameters.AddWithValue("@FewRow", BarcodeSetting_DATA.FewRow);
            theCommand.Parameters.AddWithValue("@TopMargin", BarcodeSetting_DATA.TopMargin);
            theCommand.Parameters.AddWithValue("@RightMargin", BarcodeSetting_DATA.RightMargin);
            theCommand.Parameters.AddWithValue("@BottomMargin", BarcodeSetting_DATA.BottomMargin);
            theCommand.Parameters.AddWithValue("@LeftMargin", BarcodeSetting_DATA.LeftMargin);
            theCommand.Parameters.AddWithValue("@LableWitdh", BarcodeSetting_DATA.LableWidth);
            theCommand.Parameters.AddWithValue("@LableHeight", BarcodeSetting_DATA.LableHeight);
            theCommand.Parameters.AddWithValue("@HorGap", BarcodeSetting_DATA.HorGap);
            theCommand.Parameters.AddWithValue("@VerGap", BarcodeSetting_DATA.VerGap);
            theCommand.Parameters.AddWithValue("@TopLableText", BarcodeSetting_DATA.TopLableText);
            theCommand.Parameters.AddWithValue("@UnitPrice", BarcodeSetting_DATA.UnitPrice);
            theCommand.Parameters.AddWithValue("@LableBorder", BarcodeSetting_DATA.LableBorder);
            theCommand.Parameters.AddWithValue("@PrinterName", BarcodeSetting_DATA.PrinterName);
            theCommand.Parameters.AddWithValue("@PaperName", BarcodeSetting_DATA.PaperName);
            
            // Same id handling as the standalone Insert: first column of the first row returned,
            // or 0 when nothing is returned.
            Object obj = theCommand.ExecuteScalar();
            Int32 _identity = 0;
            if (obj != null)
            {
                _identity = Convert.ToInt32(obj);

            }
            // Each item gets the new id and is inserted through the same command, so all rows
            // belong to the caller's transaction.
            for (int i = 0; i < BarcodeSetting_DATA.TheBarcodeSettingItems.Count; i++)
            {
                BarcodeSetting_DATA.TheBarcodeSettingItems[i].BarcodeSettingId = _identity;
                TheBaarcodeSettingItemsDA.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[i], theCommand);
            }

        }
        /// <summary>
        /// Saves a layout under a report name: if a row with that name exists it is overwritten and
        /// its items updated, otherwise the layout is inserted; both paths share one transaction
        /// and the user sees a success or error message.
        /// </summary>
        public void Update(string ReportName, BarcodeSettingDATA BarcodeSetting_DATA)
        {
            // One helper instance serves both the item updates and the inserts of padded items
            // below.
            BarcodeSettingItemsDA BarcodeSettingItemsDA = new BarcodeSettingItemsDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // Existence check only; the id read here is not used, the query just tells the two
                // branches apart.
                theCommand.CommandText = "select BarcodeSettingId from BarcodeSetting  where  ReportName=@ReportName ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@ReportName", ReportName);
                try
                {
                    theConnection.Open();
                    // The transaction is started before the check so that the check, the update
                    // and the item writes all run in one unit.
                    using (SqlTransaction transaction = theConnection.BeginTransaction())
                    {
                        theCommand.Transaction = transaction;
                        try
                        {


                            // The reader must be closed before any other command runs on this
                            // connection, because a connection cannot run a second command while a
                            // reader is open on it.
                            using (SqlDataReader reader = theCommand.ExecuteReader())
                            {
                                // One Read is enough; HasRows then tells whether any row with this
                                // name exists.
                                reader.Read();
                                if (reader.HasRows)
                                {

                                    // Closed here, inside the using, so the second command below
                                    // can execute on the same connection.
                                    reader.Close();


                                    // A separate command is used for the update so that the
                                    // existence query's command stays untouched for the insert
                                    // branch.
                                    using (SqlCommand theCommand2 = new SqlCommand())
                                    {
                                        // The second command must join the same transaction,
                                        // otherwise it would throw on a connection that has one
                                        // open.
                                        theCommand2.Transaction = transaction;
                                        theCommand2.Connection = theConnection;
                                        theCommand2.CommandType = CommandType.Text;
                                        // Updates every row with the matching name, and the WHERE
                                        // uses BarcodeSetting_DATA.ReportName while the existence
                                        // check used the ReportName argument, so the two are
                                        // expected to match.
                                        theCommand2.CommandText = "update BarcodeSetting set BarcodeType=@BarcodeType,BarcodeSize=@BarcodeSize,FewCol=@FewCol,FewRow=@FewRow,TopMargin=@TopMargin,RightMargin=@RightMargin,BottomMargin=@BottomMargin,LeftMargin=@LeftMargin,LableWitdh=@LableWitdh,LableHeight=@LableHeight,HorGap=@HorGap,VerGap=@VerGap,TopLableText=@TopLableText,UnitPrice=@UnitPrice,LableBorder=@LableBorder,PrinterName=@PrinterName,PaperName=@PaperName where  ReportName=@ReportName";
                                        theCommand2.Parameters.Clear();

                                        theCommand2.Parameters.AddWithValue("@ReportName", BarcodeSetting_DATA.ReportName);
                                        theCommand2.Parameters.AddWithValue("@BarcodeType", BarcodeSetting_DATA.BarcodeType);
                                        theCommand2.Parameters.AddWithValue("@BarcodeSize", BarcodeSetting_DATA.BarcodeSize);
                                        theCommand2.Parameters.AddWithValue("@FewCol", BarcodeSetting_DATA.FewCol);
                                        theCommand2.Parameters.AddWithValue("@FewRow", BarcodeSetting_DATA.FewRow);
                                        theCommand2.Parameters.AddWithValue("@TopMargin", BarcodeSetting_DATA.TopMargin);
                                        theCommand2.Parameters.AddWithValue("@RightMargin", BarcodeSetting_DATA.RightMargin);
                                        theCommand2.Parameters.AddWithValue("@BottomMargin", BarcodeSetting_DATA.BottomMargin);
                                        theCommand2.Parameters.AddWithValue("@LeftMargin", BarcodeSetting_DATA.LeftMargin);
                                        theCommand2.Parameters.AddWithValue("@LableWitdh", BarcodeSetting_DATA.LableWidth);
                                        theCommand2.Parameters.AddWithValue("@LableHeight", BarcodeSetting_DATA.LableHeight);
                                        theCommand2.Parameters.AddWithValue("@HorGap", BarcodeSetting_DATA.HorGap);
                                        theCommand2.Parameters.AddWithValue("@VerGap", BarcodeSetting_DATA.VerGap);
                                        theCommand2.Parameters.AddWithValue("@TopLableText", BarcodeSetting_DATA.TopLableText);
                                        theCommand2.Parameters.AddWithValue("@UnitPrice", BarcodeSetting_DATA.UnitPrice);
                                        theCommand2.Parameters.AddWithValue("@LableBorder", BarcodeSetting_DATA.LableBorder);
                                        theCommand2.Parameters.AddWithValue("@PrinterName", BarcodeSetting_DATA.PrinterName);
                                        theCommand2.Parameters.AddWithValue("@PaperName", BarcodeSetting_DATA.PaperName);
                                       



                                        // The number of affected rows is not checked; if no row
                                        // matched the object's ReportName the statement silently
                                        // changes nothing.
                                        theCommand2.ExecuteNonQuery();
                                        #region "BarcodeSettingItems"

                                        // Every item in the list is passed to the item update,
                                        // including padded entries that have no row yet; the
                                        // inserts below then handle the entries at indexes 6 to 13
                                        // that still have id 0.
                                        for (int i = 0; i < BarcodeSetting_DATA.TheBarcodeSettingItems.Count; i++)
                                        {
                                            BarcodeSettingItemsDA.Update(BarcodeSetting_DATA.TheBarcodeSettingItems[i], theCommand2);
                                        }

                                        // Indexes 6 to 13 are read unconditionally, so the list
                                        // must have at least 14 entries, as GetByReportName
                                        // provides after padding; a shorter list throws, which is
                                        // caught below and rolls back the whole save.
                                        if (BarcodeSetting_DATA.TheBarcodeSettingItems[6].BarcodeSettingId == 0)
                                        {
                                            // A new item takes the parent id from item 0, so item
                                            // 0 must already belong to the saved row; for example,
                                            // if item 0 has id 42, the entry at index 6 is
                                            // inserted under 42.
                                            BarcodeSetting_DATA.TheBarcodeSettingItems[6].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                            // Inserting sets the id first, so if the same object
                                            // is saved again its id is no longer 0 and it is
                                            // updated instead of inserted twice.
                                            BarcodeSettingItemsDA.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[6], theCommand2);

                                        }
                                        if (BarcodeSetting_DATA.TheBarcodeSettingItems[7].BarcodeSettingId == 0)
                                        {
                                            BarcodeSetting_DATA.TheBarcodeSettingItems[7].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                            BarcodeSettingItemsDA.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[7], theCommand2);

                                        }
                                        if (BarcodeSetting_DATA.TheBarcodeSettingItems[8].BarcodeSettingId == 0)
                                        {
                                            BarcodeSetting_DATA.TheBarcodeSettingItems[8].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                            BarcodeSettingItemsDA.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[8], theCommand2);

                                        }
                                        if (BarcodeSetting_DATA.TheBarcodeSettingItems[9].BarcodeSettingId == 0)
                                        {
                                            BarcodeSetting_DATA.TheBarcodeSettingItems[9].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                            BarcodeSettingItemsDA.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[9], theCommand2);

                                        }
                                        if (BarcodeSetting_DATA.TheBarcodeSettingItems[10].BarcodeSettingId == 0)
                                        {
                                            BarcodeSetting_DATA.TheBarcodeSettingItems[10].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                            BarcodeSettingItemsDA.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[10], theCommand2);

                                        }
                                        if (BarcodeSetting_DATA.TheBarcodeSettingItems[11].BarcodeSettingId == 0)
                                        {
                                            BarcodeSetting_DATA.TheBarcodeSettingItems[11].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                            BarcodeSettingItemsDA.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[11], theCommand2);

                                        }
                                        if (BarcodeSetting_DATA.TheBarcodeSettingItems[12].BarcodeSettingId == 0)
                                        {
                                            BarcodeSetting_DATA.TheBarcodeSettingItems[12].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                            BarcodeSettingItemsDA.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[12], theCommand2);

                                        }
                                        // Index 13 is the last one checked; entries past it are
                                        // only updated, never inserted by this method.
                                        if (BarcodeSetting_DATA.TheBarcodeSettingItems[13].BarcodeSettingId == 0)
                                        {
                                            BarcodeSetting_DATA.TheBarcodeSettingItems[13].BarcodeSettingId = BarcodeSetting_DATA.TheBarcodeSettingItems[0].BarcodeSettingId;
                                            BarcodeSettingItemsDA.Insert(BarcodeSetting_DATA.TheBarcodeSettingItems[13], theCommand2);

                                        }

  

                                        #endregion
                                    }
                                }
                                else
                                {
                                    // The reader is closed before the insert, because the insert
                                    // runs a new statement on the same connection.
                                    reader.Close();
                                    // Reuses the first command, which already carries the
                                    // transaction; the insert replaces its text and parameters.
                                    Insert(ReportName, BarcodeSetting_DATA,theCommand);

                                }
                                // Runs for both branches after their writes succeed; nothing is
                                // kept before this point.
                                transaction.Commit();
                                // The success message appears only after a successful commit; any
                                // exception skips it and goes to the rollback below.
                                XtraMessageBox.Show("عملیات ذخیره انجام شد ");

                            }
                        }
                        catch (Exception exc)
                        {
                            // Undoes the update or insert and any item writes already done in this
                            // call.
                            transaction.Rollback();
                            XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception exc)
                {

                    // Handles failures to open the connection or start the transaction, when
                    // nothing has been written yet; the caller is not told, since the method
                    // returns nothing.
                    XtraMessageBox.Show(exc.Message);
                }

            }
        }
        /// <summary>
        /// Removes every row whose ReportName matches; when none match, nothing happens and no
        /// message appears.
        /// </summary>
        public void Delete(string ReportName)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // Only the BarcodeSetting table is named in this statement; item rows are not
                // deleted by this method.
                theCommand.CommandText = "Delete   From dbo.BarcodeSetting   where ReportName=@ReportName";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@ReportName", ReportName);
                try
                {
                    theConnection.Open();
                    // Runs without a transaction, so the delete takes effect as soon as the
                    // statement completes.
                    theCommand.ExecuteNonQuery();
                }
                catch (Exception exc)
                {

                    // Errors are shown and swallowed, so the caller cannot tell whether the delete
                    // happened.
                    XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
        /// <summary>
        /// Renames a report by changing ReportName on every row that has the old name; with no
        /// match, nothing changes and no error is raised.
        /// </summary>
        public void UpdateNameOfReport(string OldName,string NewName)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {

                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // No check for an existing row with NewName is made here; if one exists, both rows
                // end up with the same name and GetByReportName will read only one of them.
                theCommand.CommandText = "Update    BarcodeSetting   SET    ReportName=@NewName where  ReportName=@OldName ";
                theCommand.Parameters.Clear();
                // Both names go in as parameters, so the order of the two AddWithValue calls does
                // not matter.
                theCommand.Parameters.AddWithValue("@NewName", NewName);
                theCommand.Parameters.AddWithValue("@OldName", OldName);
                try
                {
                    theConnection.Open();

                    theCommand.ExecuteNonQuery();


                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }
            }
        }
        /// <summary>
        /// Returns each distinct ReportName in the table, or an empty list if the query fails
        /// before reading any row.
        /// </summary>
        public IList<string> GetListOfReportName()
        {
            // Used only to pass each name through SafeFarsiStr before it is added.
            CommonDA CommonDA = new CommonDA();
             IList<string> ReportNameList = new List<string>();
             using (SqlConnection theConnection = new SqlConnection(_ConSTR))
             using (SqlCommand theCommand = new SqlCommand())
             {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // DISTINCT makes each name appear once even when several rows share it.
                theCommand.CommandText = "SELECT     DISTINCT ReportName  FROM         dbo.BarcodeSetting";
                theCommand.Parameters.Clear();
                try
                {
                    theConnection.Open();
                    using (SqlDataReader reader = theCommand.ExecuteReader())
                    {
                        // Read advances one row per pass and returns false after the last row,
                        // which ends the loop.
                        while(reader.Read())
                        {
                        // Always true inside the loop, since Read has just returned a row.
                        if (reader.HasRows)
                        {
                       
                            // Starts empty so that a NULL name is added to the list as an empty
                            // string rather than being skipped.
                            string ReportName = "";
                            Int32 colReportName = reader.GetOrdinal("ReportName");
                            if (!reader.IsDBNull(colReportName))
                            {
                                // The raw value is turned to a string and passed through
                                // CommonDA.SafeFarsiStr before being stored.
                                ReportName = CommonDA.SafeFarsiStr(reader[colReportName].ToString());
                               
                            }
                           // Adds one entry per row, so NULLs and names that differ only before
                           // SafeFarsiStr can appear as repeated or empty entries.
                           ReportNameList.Add(ReportName); 


                        }

                    }
                 }
            }
                catch (Exception exc)
                {
                    // If a failure happens partway through reading, the names already read stay in
                    // the list and are still returned.
                    XtraMessageBox.Show(exc.Message);
                }


            }
            // Never null; on error it may be empty or partial.
            return ReportNameList;
        }
    }
}
