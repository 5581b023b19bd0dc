/*
 * Deletes a Sanad row with its dependent rows inside one transaction, first writing archive copies
 * of the row, its detail lines and any linked checks to the deleted tables. It also reads and
 * writes the MergeSanad_Number and MergeSanad_Date columns that group Sanad rows under a merge
 * number, and renumbers single rows for sorting. Each method opens its own connection from
 * _ConSTR. Errors are shown in a DevExpress message box rather than thrown, so a caller receives
 * an empty, partial or default result instead of an exception. Most query methods append
 * caller-supplied Criteria text to fixed SQL, so the caller decides the filter and the keyword it
 * must start with.
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class SanadDA
    {
        /// <summary>
        /// Removes one Sanad and everything hung on it, archiving copies first. Reads happen before
        /// the transaction and every write happens inside it. Detail, attachment, check-number and
        /// multi-card rows are always handled. Index rows and checks are handled only for the
        /// listed SanadType values. The Sanad row itself is deleted last. Nothing is thrown to the
        /// caller: success and failure are both reported by message box.
        /// </summary>
        public void Delete(int Sanad_Id)
        {
            // Loaded before any delete because the archive rows for the header and its
            // SanadDetails are built later from this in-memory copy, after the detail rows are
            // already gone from the table.
            SanadDATA sanad = GetById(Sanad_Id);
            CheckNumbersDA daCheNum = new CheckNumbersDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            CheckDA CheDA = new CheckDA();

            MultiCardInSanadDA MultiDA = new MultiCardInSanadDA();
            CommonDA Cal = new CommonDA();

            SanadDeletedDA SanadDelDA = new SanadDeletedDA();
            SanadDetailDeletedDA SanadDetailDelDA = new SanadDetailDeletedDA();
            SanadIndexDeletedDA SanadIndexDelDA = new SanadIndexDeletedDA();
            CheckDeletedDA CheckDelDA = new CheckDeletedDA();
            SanadAttachmentDA SanadAttachmentDA = new SanadAttachmentDA();

            IList<int> _myCheckIdlist = new List<int>();
            // Check ids are gathered now, outside the transaction, so the same list drives both
            // the check deletes and the check archive rows later.
            _myCheckIdlist = SanadIndexDA.FindCheckIdForSanad(Sanad_Id);
            IList<CheckDATA> _myCheckData = new List<CheckDATA>();

            // Each check is read in full up front, because the check rows are deleted before their
            // archive copies are written and could not be read back at that point.
            for (int i = 0; i < _myCheckIdlist.Count; i++)
            {
                CheckDATA _CheckData = CheDA.GetByIdByDapper(_myCheckIdlist[i]);
                _myCheckData.Add(_CheckData);
            }

            // The outer try only catches failures before the transaction exists, such as Open
            // failing, so there is nothing to roll back there.
            using (SqlConnection scn = new SqlConnection(_ConSTR))
            {
                try
                {
                    scn.Open();
                    using (SqlTransaction tran = scn.BeginTransaction())
                    {
                        try
                        {
                            // One command, enlisted in tran, is handed to every helper below. All
                            // deletes and archive inserts therefore commit or roll back together.
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = scn;
                                cmd.Transaction = tran;
                                cmd.CommandType = System.Data.CommandType.Text;

                                //یک جدول دیگر خالی می شود
                                SanadDetailDA.Delete(Sanad_Id, cmd);
                                // Attachments are removed through the same shared command, so they
                                // return if a later step fails.
                                SanadAttachmentDA.Delete(Sanad_Id, cmd);

                                //حذف سند در جدول شماره هر چک در ویرایش سند
                                daCheNum.UpdateSetZeroForAllSanadIdInEditSanad(Sanad_Id, cmd);

                                //جدول سند
                                SanadDeletedDATA _SanadDetailDel = new SanadDeletedDATA();
                                // The archive header is copied field by field from the Sanad
                                // loaded earlier. If GetById returned null, this first use of
                                // sanad throws inside the try, and the deletes already run by the
                                // helpers are rolled back.
                                _SanadDetailDel.SanadId = sanad.SanadId;
                                _SanadDetailDel.SanadNumber1 = sanad.SanadNumber1;
                                _SanadDetailDel.SanadNumber2 = sanad.SanadNumber2;
                                _SanadDetailDel.SanadDate = sanad.SanadDate;
                                _SanadDetailDel.Comment = sanad.Comment;
                                _SanadDetailDel.End_Save = sanad.End_Save;
                                _SanadDetailDel.SaveFromInvoice = sanad.SaveFromInvoice;
                                _SanadDetailDel.SaveFromAuto = sanad.SaveFromAuto;
                                _SanadDetailDel.UserId = sanad.UserId;
                                _SanadDetailDel.StatusId = sanad.StatusId;
                                _SanadDetailDel.SanadType = sanad.SanadType;
                                _SanadDetailDel.SanadTime = sanad.SanadTime;
                                _SanadDetailDel.VasetehId = sanad.VasetehId;
                                _SanadDetailDel.DeletedUserName = HomePageForm.CurrentUser_Data.UserName;
                                // The current time goes through MiladiToShamsi and back through
                                // ShamsiToMiladi. DeletedDate therefore holds whatever that round
                                // trip yields rather than DateTime.Now itself, while DeletedTime
                                // comes separately from CurrentTimeLong.
                                string MDate = Cal.MiladiToShamsi(DateTime.Now);
                                _SanadDetailDel.DeletedDate = Cal.ShamsiToMiladi(MDate);
                                _SanadDetailDel.DeletedTime = Cal.CurrentTimeLong();
                                _SanadDetailDel.ReasonOfDelete = "";

                                // The id returned for the archived header is the key that ties
                                // every archived detail line and archived check index row to it.
                                int _SanadDelId = SanadDelDA.Insert(_SanadDetailDel, cmd);
                                // This loop walks the in-memory SanadDetails, because the table
                                // rows were removed at the start of the transaction. With zero
                                // details, no detail archive rows are written, and the header is
                                // still archived.
                                for (int i = 0; i < sanad.SanadDetails.Count; i++)
                                {
                                    SanadDetailDeletedDATA _SanadDetailDelDet = new SanadDetailDeletedDATA();

                                    _SanadDetailDelDet.SanadDeletedId = _SanadDelId;
                                    _SanadDetailDelDet.Col_Code = sanad.SanadDetails[i].Col_Code;
                                    _SanadDetailDelDet.Moien_Code = sanad.SanadDetails[i].Moien_Code;
                                    _SanadDetailDelDet.Tafzili_Code = sanad.SanadDetails[i].Tafzili_Code;
                                    _SanadDetailDelDet.CommentLine = sanad.SanadDetails[i].CommentLine;
                                    _SanadDetailDelDet.Bed = sanad.SanadDetails[i].Bed;
                                    _SanadDetailDelDet.Bes = sanad.SanadDetails[i].Bes;
                                    _SanadDetailDelDet.TypeLine = sanad.SanadDetails[i].TypeLine;
                                    _SanadDetailDelDet.ExpenseCenterId = sanad.SanadDetails[i].ExpenseCenterId;

                                    SanadDetailDelDA.Insert(_SanadDetailDelDet, cmd);
                                }
                                // Multi-card rows are removed for every SanadType, before the type
                                // test below.
                                MultiDA.Delete(Sanad_Id, cmd);
                                //اگر این سند مربوط به این بخش باشد
                                int _CurrentSanadType = sanad.SanadType;
                                // Only types 0 through 12 and 30 get their index rows and checks
                                // deleted and archived. For example, type 30 enters this block,
                                // while type 20 skips it, leaving its index rows and checks as
                                // they are; the Sanad row is still deleted below.
                                if (_CurrentSanadType == 0 ||
                            _CurrentSanadType == 1 || _CurrentSanadType == 2 ||
                            _CurrentSanadType == 3 || _CurrentSanadType == 4 ||
                            _CurrentSanadType == 5 || _CurrentSanadType == 6 ||
                            _CurrentSanadType == 7 || _CurrentSanadType == 8 ||
                            _CurrentSanadType == 9 || _CurrentSanadType == 10 || _CurrentSanadType == 11 || _CurrentSanadType == 12 ||
                            _CurrentSanadType == 30)
                                {
                                    // Index rows go before the checks they point to, and before
                                    // the Sanad row at the end.
                                    SanadIndexDA.DeleteBySanadId(Sanad_Id, cmd);
                                    //حذف چک های متعلق به سند
                                    for (int i = 0; i < _myCheckIdlist.Count; i++)
                                    {
                                        // Each id found before the transaction is deleted in turn;
                                        // an empty list skips both loops.
                                        CheDA.Delete(_myCheckIdlist[i], cmd);
                                    }
                                    // _myCheckData was filled in the same order as _myCheckIdlist,
                                    // so each deleted check gets exactly one archive row here.
                                    for (int i = 0; i < _myCheckData.Count; i++)
                                    {
                                        CheckDeletedDATA _CheckDelData = new CheckDeletedDATA();

                                        _CheckDelData.BackNumber = _myCheckData[i].BackNumber;
                                        _CheckDelData.SodoorDate = _myCheckData[i].SodoorDate;
                                        _CheckDelData.SarresidDate = _myCheckData[i].SarresidDate;
                                        _CheckDelData.BankId = _myCheckData[i].BankId;
                                        _CheckDelData.BranchName = _myCheckData[i].BranchName;
                                        _CheckDelData.BranchNumber = _myCheckData[i].BranchNumber;
                                        _CheckDelData.AccountNumber = _myCheckData[i].AccountNumber;
                                        _CheckDelData.CheckNumber = _myCheckData[i].CheckNumber;
                                        _CheckDelData.Price = _myCheckData[i].Price;
                                        _CheckDelData.Comment = _myCheckData[i].Comment;
                                        _CheckDelData.AccountIdSource = _myCheckData[i].AccountIdSource;
                                        _CheckDelData.AccountIdDest = _myCheckData[i].AccountIdDest;
                                        _CheckDelData.CustomerSourceId = _myCheckData[i].CustomerSourceId;
                                        _CheckDelData.CustomerDestId = _myCheckData[i].CustomerDestId;
                                        _CheckDelData.LandevanSanadId = _myCheckData[i].LandevanSanadId;
                                        _CheckDelData.PardakhtSanadId = _myCheckData[i].PardakhtSanadId;
                                        _CheckDelData.SarfaslDestId = _myCheckData[i].SarfaslDestId;
                                        _CheckDelData.SarfaslSourceId = _myCheckData[i].SarfaslSourceId;
                                        _CheckDelData.BankToBank = _myCheckData[i].BankToBank;
                                        _CheckDelData.ShenasehSayyad = _myCheckData[i].ShenasehSayyad;
                                        _CheckDelData.SahebCheckName = _myCheckData[i].SahebCheckName;
                                        _CheckDelData.SahebCheckMobile = _myCheckData[i].SahebCheckMobile;
                                        _CheckDelData.SahebCheckNationCode = _myCheckData[i].SahebCheckNationCode;
                                        _CheckDelData.SahebCheckType = _myCheckData[i].SahebCheckType;

                                        // The new archived-check id becomes the link in the
                                        // archived index row written next.
                                        int _CkId = CheckDelDA.InsertCheckDeleted(_CheckDelData, cmd);

                                        SanadIndexDeletedDATA _SanadIndexDelData = new SanadIndexDeletedDATA();

                                        _SanadIndexDelData.CheckDeletedId = _CkId;
                                        // The archived index row points at the archived check and
                                        // the archived Sanad, with 0 in the invoice link.
                                        _SanadIndexDelData.InvoiceDeletedId = 0;
                                        _SanadIndexDelData.SanadDeletedId = _SanadDelId;
                                        SanadIndexDelDA.Insert(_SanadIndexDelData, cmd);
                                    }
                                }

                                // The helpers shared this command, so its type is set again and
                                // its parameters are cleared; a leftover @SanadId added by a
                                // helper would otherwise clash with the one added next.
                                cmd.CommandType = System.Data.CommandType.Text;
                                // The Sanad row is deleted only after every dependent row has been
                                // removed.
                                cmd.CommandText = " Delete From Sanad " +
                                                    " where SanadId=@SanadId";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@SanadId", Sanad_Id);
                                cmd.ExecuteNonQuery();
                                // Commit comes after every step has run, so the success message is
                                // shown only for a fully applied delete.
                                tran.Commit();

                                DevExpress.XtraEditors.XtraMessageBox.Show("سند با کلیه متعلقات ، با موفقیت حذف شد");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Rollback undoes every delete and every archive insert made through
                            // cmd. The error is shown and not rethrown, so the caller cannot tell
                            // success from failure.
                            tran.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                 MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Lists merge groups as number and date pairs. DISTINCT gives one entry per pair, so a
        /// number stored with two different dates yields two entries. On error, the list holds
        /// whatever rows were read before the failure.
        /// </summary>
        public IList<MergeSanadDTO> FindMergeSanadDTO(String Criteria)
        {
            IList<MergeSanadDTO> myList = new List<MergeSanadDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // MergeSanad_Number > 0 leaves out rows whose number is NULL or 0. Criteria is
                    // appended after this condition, so it must begin with something like AND or
                    // ORDER BY, or be empty.
                    cmd.CommandText = "SELECT DISTINCT TOP (100) PERCENT  MergeSanad_Number, MergeSanad_Date  FROM         dbo.Sanad  WHERE     (MergeSanad_Number > 0) ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader DateReader = cmd.ExecuteReader())
                        {
                            try
                            {
                                while (DateReader.Read())
                                {
                                    MergeSanadDTO _MergeSanad = new MergeSanadDTO();

                                    _MergeSanad.MergeSanad_Number = Convert.ToInt32(DateReader["MergeSanad_Number"]);
                                    // A NULL date makes Convert.ToDateTime throw; the outer catch
                                    // then shows the message and returns the rows read so far.
                                    _MergeSanad.MergeSanad_Date = Convert.ToDateTime(DateReader["MergeSanad_Date"]);
                                    myList.Add(_MergeSanad);
                                }
                            }
                            catch (Exception)
                            {
                                // The rethrow sends reader errors to the outer catch, which owns
                                // the message box.
                                throw;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myList;
        }
        /// <summary>
        /// Runs the same merge-group query as FindMergeSanadDTO, but returns the rows in a DataSet
        /// table named MergeSanadSanadDT. On error, the DataSet comes back empty or partly filled.
        /// </summary>
        public DataSet FindMergeSanadUndoDatasetDTO(String Criteria)
        {
            DataSet myList = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT DISTINCT TOP (100) PERCENT  MergeSanad_Number, MergeSanad_Date  FROM         dbo.Sanad  WHERE     (MergeSanad_Number > 0) ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        // The connection is opened here, so Fill uses it as it is and leaves it
                        // open; the using block closes it.
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myList, "MergeSanadSanadDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myList;
        }
        /// <summary>
        /// Returns SanadId values for the rows matched by Criteria, in database order.
        /// </summary>
        public IList<int> FindSanadIdOfMergeSanad_Number(String Criteria)
        {
            IList<int> myList = new List<int>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The base text has no WHERE, so Criteria must supply one. With an empty
                    // Criteria, every SanadId in the table is returned.
                    cmd.CommandText = "SELECT     SanadId  FROM         Sanad ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader DateReader = cmd.ExecuteReader())
                        {
                            try
                            {
                                while (DateReader.Read())
                                {

                                    int _SanadId = 0;
                                    _SanadId = Convert.ToInt32(DateReader["SanadId"]);
                                    myList.Add(_SanadId);
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myList;
        }
        /// <summary>
        /// Builds per-merge totals by Col_Code for display. Each merge number and Col_Code can
        /// produce up to two rows: one summed over lines with Bed &gt; 0 and one summed over lines
        /// with Bes &gt; 0.
        /// </summary>
        public IList<MergeSanadDetailDTO> FindMergeSanadDetailDTO(String Criteria)
        {
            IList<MergeSanadDetailDTO> myList = new List<MergeSanadDetailDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Criteria is inserted right after WHERE in both halves, so it must be a
                    // complete condition; it runs twice. Only Sarfasl rows whose Moien_Code and
                    // Tafzili_Code equal '' are joined. UNION ALL keeps both halves apart instead
                    // of merging them. For example, two lines under one Col_Code, one with Bed 100
                    // and one with Bes 40, give a row with Bed 100 and Bes 0 and a second row with
                    // Bed 0 and Bes 40. The final order is by merge number, then Bes ascending.
                    cmd.CommandText = "SELECT     dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code,dbo.Sarfasl.SarfaslName, ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes     FROM         dbo.Sanad INNER JOIN                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code " +
                                      " WHERE     " + Criteria + " AND (dbo.SanadDetail.Bed > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '')" +
                                      " GROUP BY dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName " +
                                      " union all " +
                                      " SELECT     dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code,dbo.Sarfasl.SarfaslName, ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes " +
                                       " FROM         dbo.Sanad INNER JOIN                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code " +
                                       " WHERE     " + Criteria + " AND (dbo.SanadDetail.Bes > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '')" +
                                       " GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date,dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName " +
                                       " order by MergeSanad_Number ,bes ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader DateReader = cmd.ExecuteReader())
                        {
                            try
                            {
                                while (DateReader.Read())
                                {
                                    MergeSanadDetailDTO _MergeSanadDetail = new MergeSanadDetailDTO();

                                    _MergeSanadDetail.MergeSanad_Number = Convert.ToInt32(DateReader["MergeSanad_Number"]);
                                    _MergeSanadDetail.MergeSanad_Date = Convert.ToDateTime(DateReader["MergeSanad_Date"]);
                                    _MergeSanadDetail.Col_Code = Convert.ToString(DateReader["Col_Code"]);
                                    _MergeSanadDetail.Sharh = Convert.ToString(DateReader["SarfaslName"]);
                                    // ISNULL in the SQL turns an empty SUM into 0, so
                                    // Convert.ToDecimal receives a number for both Bed and Bes.
                                    _MergeSanadDetail.Bed = Convert.ToDecimal(DateReader["Bed"]);
                                    _MergeSanadDetail.Bes = Convert.ToDecimal(DateReader["Bes"]);
                                    myList.Add(_MergeSanadDetail);
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myList;
        }
        /// <summary>
        /// Lists Sanad rows as candidates for merging, each with an invoice-type label and its
        /// invoice id. On error, the list holds the rows read before the failure.
        /// </summary>
        public IList<FindSanadForMergeDTO> _FindSanadForMergeDTO(String Criteria)
        {
            IList<FindSanadForMergeDTO> myList = new List<FindSanadForMergeDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The LEFT OUTER JOIN keeps rows without an Invoice. For those rows
                    // invoicetype is NULL, so they get the ELSE label, and InvoiceId becomes 0
                    // through ISNULL. Invoice type codes F, K, X, Y and Z each map to their own
                    // label. A Sanad joined to several Invoice rows appears once per invoice.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, CASE WHEN invoicetype = 'F' THEN 'فاکتور فروش'  WHEN invoicetype = 'K' THEN 'فاکتور خرید' WHEN invoicetype = 'X'  THEN 'فاکتور برگشت از خرید' WHEN invoicetype = 'Y' THEN 'فاکتور برگشت از فروش'  WHEN invoicetype = 'Z' THEN 'فاکتور ضایعات' ELSE 'غیره' END AS SanadType,  ISNULL(dbo.Invoice.InvoiceId, 0) AS InvoiceId  FROM         dbo.Sanad LEFT OUTER JOIN  dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId ";
                    // Criteria sits between the join and ORDER BY, so it must begin with WHERE or
                    // be empty.
                    cmd.CommandText += Criteria;
                    cmd.CommandText += " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1 ,dbo.Sanad.SanadNumber2  ";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader DateReader = cmd.ExecuteReader())
                        {
                            try
                            {
                                while (DateReader.Read())
                                {
                                    FindSanadForMergeDTO _MergeSanadDetail = new FindSanadForMergeDTO();

                                    _MergeSanadDetail.SanadId = Convert.ToInt32(DateReader["SanadId"]);
                                    _MergeSanadDetail.SanadNumber1 = Convert.ToInt32(DateReader["SanadNumber1"]);
                                    _MergeSanadDetail.SanadNumber2 = Convert.ToInt32(DateReader["SanadNumber2"]);
                                    _MergeSanadDetail.SanadDate = Convert.ToDateTime(DateReader["SanadDate"]);
                                    // SanadType here is the text label from the CASE, not the
                                    // numeric SanadType column that Delete tests.
                                    _MergeSanadDetail.SanadType = Convert.ToString(DateReader["SanadType"]);
                                    _MergeSanadDetail.InvoiceId = Convert.ToInt32(DateReader["InvoiceId"]);
                                    myList.Add(_MergeSanadDetail);
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myList;
        }
        /// <summary>
        /// Runs the same candidate query as _FindSanadForMergeDTO, but returns a DataSet table
        /// named SanadDT. CommandTimeout is 0, so the query has no time limit.
        /// </summary>
        public DataSet _FindSanadForMergeDataSetDTO(String Criteria)
        {
            DataSet myList = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, CASE WHEN invoicetype = 'F' THEN 'فاکتور فروش'  WHEN invoicetype = 'K' THEN 'فاکتور خرید' WHEN invoicetype = 'X'  THEN 'فاکتور برگشت از خرید' WHEN invoicetype = 'Y' THEN 'فاکتور برگشت از فروش'  WHEN invoicetype = 'Z' THEN 'فاکتور ضایعات' ELSE 'غیره' END AS SanadType,  ISNULL(dbo.Invoice.InvoiceId, 0) AS InvoiceId  FROM         dbo.Sanad LEFT OUTER JOIN  dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId ";
                    cmd.CommandText += Criteria;
                    cmd.CommandText += " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1 ,dbo.Sanad.SanadNumber2  ";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myList, "SanadDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myList;
        }
        /// <summary>
        /// Stamps every Sanad whose id is in _myList with one merge number and date, in a single
        /// UPDATE. Errors are shown, not thrown.
        /// </summary>
        public void UpdateSanadForMerge(IList<int> _myList, int _Number, DateTime _Date)
        {
            String _MyString = "";
            // Returning on an empty list matters: with no ids there would be no WHERE clause, and
            // the UPDATE would stamp every Sanad row.
            if (_myList.Count == 0)
                return;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "Update Sanad  set MergeSanad_Number=@MergeSanad_Number,MergeSanad_Date=@MergeSanad_Date ";
                    for (int i = 0; i < _myList.Count; i++)
                    {
                        // Builds an OR chain of id tests. For ids 5 and 9 the loop gives "(
                        // dbo.sanad.sanadid=5 ) OR ( dbo.sanad.sanadid=9 ) OR ".
                        _MyString = _MyString + "( dbo.sanad.sanadid=" + _myList[i] + " ) OR ";
                    }
                    if (_MyString != "")
                    {
                        // Cutting 4 characters removes the trailing " OR ", which leaves "(
                        // dbo.sanad.sanadid=5 ) OR ( dbo.sanad.sanadid=9 )".
                        _MyString = _MyString.Substring(0, _MyString.Length - 4);
                        cmd.CommandText = cmd.CommandText + " WHERE " + _MyString;
                    }
                    cmd.Parameters.Clear();
                    // Number and date go in as parameters, while the ids are written straight into
                    // the SQL text.
                    cmd.Parameters.AddWithValue("@MergeSanad_Number", _Number);
                    cmd.Parameters.AddWithValue("@MergeSanad_Date", _Date);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                 MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Clears the merge number and date on every Sanad whose MergeSanad_Number is in _myList.
        /// An empty list returns before any SQL is sent.
        /// </summary>
        public void UpdateSanadForUndoMerge(IList<int> _myList)
        {
            String _MyString = "";
            if (_myList.Count == 0)
                return;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Setting both columns to NULL drops these rows out of the MergeSanad_Number >
                    // 0 queries above.
                    cmd.CommandText = "Update Sanad  set MergeSanad_Number = NULL ,MergeSanad_Date = NULL ";
                    for (int i = 0; i < _myList.Count; i++)
                    {
                        // The list holds merge numbers, not SanadIds. One number clears every
                        // Sanad stamped with it. For numbers 3 and 4 the WHERE becomes "(
                        // dbo.sanad.MergeSanad_Number=3 ) OR ( dbo.sanad.MergeSanad_Number=4 )"
                        // after the trailing " OR " is cut.
                        _MyString = _MyString + "( dbo.sanad.MergeSanad_Number=" + _myList[i] + " ) OR ";
                    }
                    if (_MyString != "")
                    {
                        _MyString = _MyString.Substring(0, _MyString.Length - 4);
                        cmd.CommandText = cmd.CommandText + " WHERE " + _MyString;
                    }
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                 MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Moves one Sanad to a different merge number and leaves its MergeSanad_Date unchanged. A
        /// SanadId with no row updates nothing and raises no error.
        /// </summary>
        public void UpdateSanadForSortMerge(int _SanadId, int _NewMergeSanadNumber)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "Update Sanad  set MergeSanad_Number = @NewMergeSanadNumber  WHERE dbo.sanad.SanadId=@SanadId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@NewMergeSanadNumber", _NewMergeSanadNumber);
                    cmd.Parameters.AddWithValue("@SanadId", _SanadId);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                 MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Returns one more than the highest MergeSanad_Number in Sanad.
        /// </summary>
        public int RetMaxMergeNumber()
        {
            // 1 is kept if no row is read or the query fails, so an error still yields a usable
            // number.
            int MaxMergeNumber = 1;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // ISNULL turns an empty or all-NULL column into 0, which gives 1. For example,
                    // a highest stored number of 7 gives 8.
                    cmd.CommandText = "SELECT     ISNULL(MAX(MergeSanad_Number), 0) AS MaxMergeNumber  FROM         dbo.Sanad ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader DateReader = cmd.ExecuteReader())
                        {
                            if (DateReader.Read())
                            {
                                if (DateReader["MaxMergeNumber"].ToString() != "")
                                {
                                    MaxMergeNumber = Convert.ToInt32(DateReader["MaxMergeNumber"]) + 1;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return MaxMergeNumber;
        }
        /// <summary>
        /// Counts the Sanad rows stamped with merge number _Number.
        /// </summary>
        public int RetFewMergeNumber(int _Number)
        {
            // Stays 0 when the query fails, which looks the same as a number with no rows.
            int Few = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT     COUNT(*) AS Few  FROM         dbo.Sanad  WHERE     (MergeSanad_Number = @MergeSanad_Number) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MergeSanad_Number", _Number);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader DateReader = cmd.ExecuteReader())
                        {
                            if (DateReader.Read())
                            {
                                if (DateReader["Few"].ToString() != "")
                                {
                                    Few = Convert.ToInt32(DateReader["Few"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return Few;
        }
        /// <summary>
        /// Loads every column of every Sanad row, ordered by SanadDate, then SanadNumber1, then
        /// SanadNumber2. The rows go into a DataSet table named Sanad. CommandTimeout is 0, so the
        /// load has no time limit. On error, an empty DataSet is returned.
        /// </summary>
        public DataSet FindSanadListForSort()
        {
            DataSet dsSanad = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = " SELECT     *  FROM         dbo.Sanad  ORDER BY SanadDate, SanadNumber1, SanadNumber2  ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dsSanad, "Sanad");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                 MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return dsSanad;
        }
        /// <summary>
        /// Gives one Sanad a new SanadNumber1 and resets its SanadNumber2 to 0, then writes the
        /// same number into Invoice.SanadNumber for invoices with that SanadId. Both updates share
        /// one transaction, so either both apply or neither does.
        /// </summary>
        public void UpdateSanadNumberForSort(int _SanadId, int _SanadNumber1)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "Update Sanad  set SanadNumber1 = @SanadNumber1, SanadNumber2 = 0   Where SanadId=@SanadId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadNumber1", _SanadNumber1);
                    cmd.Parameters.AddWithValue("@SanadId", _SanadId);
                    try
                    {
                        cn.Open();
                        // The transaction is begun after Open, and both commands are enlisted in
                        // it. SqlClient rejects a command on a connection with a pending
                        // transaction unless the command carries that transaction.
                        using (SqlTransaction tran = cn.BeginTransaction())
                        {
                            cmd.Transaction = tran;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    cmd2.Connection = cn;
                                    cmd2.Transaction = tran;
                                    cmd2.CommandType = System.Data.CommandType.Text;
                                    // If no Invoice row has this SanadId, this update affects no
                                    // rows and the Sanad change still commits.
                                    cmd2.CommandText = "Update dbo.Invoice  set SanadNumber = @SanadNumber  Where SanadId=@SanadId ";

                                    cmd2.Parameters.Clear();
                                    cmd2.Parameters.AddWithValue("@SanadNumber", _SanadNumber1);
                                    cmd2.Parameters.AddWithValue("@SanadId", _SanadId);
                                    cmd2.ExecuteNonQuery();
                                }
                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rollback undoes the Sanad update too. The error is shown, not
                                // rethrown.
                                tran.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
    }
}
