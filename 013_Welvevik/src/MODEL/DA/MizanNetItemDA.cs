/*
 * Reads, inserts and updates MizanNetItem rows keyed by the pair ItemClassCode and PluNo. It also
 * queues one MizanNetCommand row for each scale that MizanNetScaleDA lists. Every call opens its
 * own connection from the splash form's connection string and shows errors in a message box
 * instead of throwing. GetByCode additionally returns null on error. Reads fill a MizanNetItemDATA
 * object field by field, and writes send that object's fields back as parameters.
 */
namespace Welvevik.MODEL.DA
{
    using DevExpress.XtraEditors;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    using Welvevik.MODEL.DATA;
    using System.Collections.Generic;
    using Welvevik.MODEL.DTO;
    using System.Linq;
    public class MizanNetItemDA
    {
        private string _ConSTR;
        public MizanNetItemDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the item for one ItemClassCode and PluNo pair, or null when no row matches or
        /// the query fails. Columns are looked up by name in the "select *" result, so a missing
        /// column makes GetOrdinal throw and the method returns null.
        /// </summary>
        public MizanNetItemDATA GetByCode(string ItemClassCode, int PluNo)
        {
            MizanNetItemDATA DataErsal = new MizanNetItemDATA();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * from MizanNetItem where ItemClassCode=@ItemClassCode AND PluNo=@PluNo";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ItemClassCode", ItemClassCode);
                    theCommand.Parameters.AddWithValue("@PluNo", PluNo);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader sdr = theCommand.ExecuteReader())
                        {
                            if (!sdr.Read()) return null;
                            int WeightUnit = sdr.GetOrdinal("WeightUnit");
                            int UPriceOverride = sdr.GetOrdinal("UPriceOverride");
                            int UPrice = sdr.GetOrdinal("UPrice");
                            int BarFormat = sdr.GetOrdinal("BarFormat");
                            int BarFlags = sdr.GetOrdinal("BarFlags");
                            int BarItemCode = sdr.GetOrdinal("BarItemCode");
                            int CommodityName = sdr.GetOrdinal("CommodityName");
                            int CommodityFSize = sdr.GetOrdinal("CommodityFSize");
                            // Both key values come from the arguments, not the row, so they match
                            // exactly what the caller asked for.
                            DataErsal.ItemClassCode = ItemClassCode;
                            DataErsal.PluNo = PluNo;
                            // A NULL column leaves the object's default value. Convert.ToInt32
                            // accepts any numeric column type, not just int.
                            if (!sdr.IsDBNull(WeightUnit)) DataErsal.WeightUnit = Convert.ToInt32(sdr[WeightUnit]);
                            if (!sdr.IsDBNull(UPriceOverride)) DataErsal.UPriceOverride = Convert.ToInt32(sdr[UPriceOverride]);
                            if (!sdr.IsDBNull(UPrice)) DataErsal.UPrice = Convert.ToInt32(sdr[UPrice]);
                            if (!sdr.IsDBNull(BarFormat)) DataErsal.BarFormat = Convert.ToInt32(sdr[BarFormat]);
                            if (!sdr.IsDBNull(BarFlags)) DataErsal.BarFlags = Convert.ToInt32(sdr[BarFlags]);
                            if (!sdr.IsDBNull(BarItemCode)) DataErsal.BarItemCode = Convert.ToString(sdr[BarItemCode]);
                            if (!sdr.IsDBNull(CommodityName)) DataErsal.CommodityName = Convert.ToString(sdr[CommodityName]);
                            // CommodityFSize is read here but is not written by Insert or Update
                            // in this class.
                            if (!sdr.IsDBNull(CommodityFSize)) DataErsal.CommodityFSize = Convert.ToInt32(sdr[CommodityFSize]);
                        }
                    }
                    catch (Exception err)
                    {
                        DataErsal = null;
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return DataErsal;
        }
        /// <summary>
        /// Inserts one item with nine columns. CommodityFSize is not among them, so its value is
        /// left to the database.
        /// </summary>
        public void Insert(MizanNetItemDATA ItemsData)
        {
            MizanNetKeyAssignmentDA MizanNetKeyAssignmentDAobj = new MizanNetKeyAssignmentDA();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"Insert Into MizanNetItem  (ItemClassCode,PluNo,BarFlags,BarFormat,CommodityName,BarItemCode,UPrice,UPriceOverride,WeightUnit) values  (@ItemClassCode,@PluNo,@BarFlags,@BarFormat,@CommodityName,@BarItemCode,@UPrice,@UPriceOverride,@WeightUnit)  ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ItemClassCode", ItemsData.ItemClassCode);
                    theCommand.Parameters.AddWithValue("@PluNo", ItemsData.PluNo);
                    theCommand.Parameters.AddWithValue("@BarFlags", ItemsData.BarFlags);
                    theCommand.Parameters.AddWithValue("@BarFormat", ItemsData.BarFormat);
                    theCommand.Parameters.AddWithValue("@CommodityName", ItemsData.CommodityName);
                    theCommand.Parameters.AddWithValue("@BarItemCode", ItemsData.BarItemCode);
                    theCommand.Parameters.AddWithValue("@UPrice", ItemsData.UPrice);
                    theCommand.Parameters.AddWithValue("@UPriceOverride", ItemsData.UPriceOverride);
                    theCommand.Parameters.AddWithValue("@WeightUnit", ItemsData.WeightUnit);
                    try
                    {
                        cn.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Updates every non-key column that Insert writes. The row is matched on both key columns,
        /// and a pair not present updates nothing without any notice.
        /// </summary>
        public void Update(MizanNetItemDATA ItemsData)
        {
            MizanNetKeyAssignmentDA MizanNetKeyAssignmentDAobj = new MizanNetKeyAssignmentDA();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"Update  MizanNetItem  Set BarFlags=@BarFlags,BarFormat=@BarFormat,CommodityName=@CommodityName ,BarItemCode=@BarItemCode ,UPrice=@UPrice,UPriceOverride=@UPriceOverride,WeightUnit=@WeightUnit  Where  ItemClassCode=@ItemClassCode AND PluNo=@PluNo ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BarFlags", ItemsData.BarFlags);
                    theCommand.Parameters.AddWithValue("@BarFormat", ItemsData.BarFormat);
                    theCommand.Parameters.AddWithValue("@CommodityName", ItemsData.CommodityName);
                    theCommand.Parameters.AddWithValue("@BarItemCode", ItemsData.BarItemCode);
                    theCommand.Parameters.AddWithValue("@UPrice", ItemsData.UPrice);
                    theCommand.Parameters.AddWithValue("@UPriceOverride", ItemsData.UPriceOverride);
                    theCommand.Parameters.AddWithValue("@WeightUnit", ItemsData.WeightUnit);
                    theCommand.Parameters.AddWithValue("@ItemClassCode", ItemsData.ItemClassCode);
                    theCommand.Parameters.AddWithValue("@PluNo", ItemsData.PluNo);
                    try
                    {
                        cn.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one MizanNetCommand row, with PluCommand set to 2, for each scale in the list
        /// returned by MizanNetScaleDA. Each scale uses its own connection, so a failure shows a
        /// box and the loop moves on to the next scale. Rows already inserted for earlier scales
        /// stay in place.
        /// </summary>
        public void InsertToMizanNetCommand()
        {
            MizanNetScaleDA MizanNetScaleDAobj = new MizanNetScaleDA();
            IList<ScaleDTO> ScaleDTOList = MizanNetScaleDAobj.FindDTO("");
            for (int i = 0; i < ScaleDTOList.Count; i++)
            {
                using (SqlConnection cn = new SqlConnection(this._ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = cn;
                        theCommand.CommandType = CommandType.Text;
                        theCommand.CommandText = @"Insert Into MizanNetCommand (ScaleID,PluCommand )  values  (@ScaleID,@PluCommand ) ";
                        theCommand.Parameters.Clear();
                        // ScaleID is the only value that differs between the rows queued by this
                        // loop.
                        theCommand.Parameters.AddWithValue("@ScaleID", ScaleDTOList[i].ScaleID);
                        theCommand.Parameters.AddWithValue("@PluCommand", 2);
                        try
                        {
                            cn.Open();
                            theCommand.ExecuteNonQuery();
                        }
                        catch (Exception err)
                        {
                            XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }
    }
}
