/*
 * Reads and writes rows of the HoghoghDastmozdItem table in SQL Server through one SqlConnection
 * and one SqlCommand that every method reuses, resetting CommandText and Parameters before each
 * use and closing the connection before it returns. FindDTO joins item rows with Customer into
 * flat HoghoghDastmozdItemDTO objects. GetById and FillHoghoghDastmozdItemList instead map raw
 * rows into HoghoghDastmozdItemDATA objects, attach a customer fetched through
 * CustomerDA.GetByIdByDapper, and keep the myTimeStamp bytes. Update relies on those bytes: it
 * reloads the row with GetById, compares stamps, then updates with the stamp in its WHERE clause
 * and reports the outcome through an out code. Insert returns the new identity and Delete removes
 * a row by key.
 */
using System;
using System.Collections.Generic;



using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DTO.HoghoghDTO;

using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DATA.HoghoghData;

namespace Welvevik.MODEL.DA.HoghoghDA
{

    /// <summary>
    /// Each instance owns exactly one connection and one command, and all methods share them, so
    /// calls on one instance must run one after another. When one method calls another, as Update
    /// calls GetById, the inner call has to finish before the outer method sets its own CommandText
    /// and parameters, because the inner call overwrites both.
    /// </summary>
    public class HoghoghDastmozdItemDA
    {
        #region VarDecelration
        /// <summary>
        /// Shared by every method. It keeps the text and parameters of the last call until the next
        /// method overwrites them, which is why each method sets CommandType and CommandText and
        /// clears Parameters before adding its own values.
        /// </summary>
        private SqlCommand m_sqlcommand;
        /// <summary>
        /// Each database call opens this connection, and a finally or catch block closes it before
        /// the method returns. Between calls it is therefore closed, so the next method can call
        /// Open again without an "already open" error.
        /// </summary>
        private SqlConnection m_sqlconn;

        #endregion

        #region CTOR

        /// <summary>
        /// Builds the connection and command once per instance. No connection is opened here, so
        /// creating an instance does not touch the database.
        /// </summary>
        public HoghoghDastmozdItemDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is copied from SplashForm.ConStr at construction time. An
            // instance created before that static value holds the right string keeps whatever
            // value it read then, even if ConStr changes later.
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            // Binding the command to the connection here lets every method simply open m_sqlconn
            // and execute m_sqlcommand without wiring them again.
            m_sqlcommand.Connection = m_sqlconn;
        }
        #endregion
        #region PublicMethods



        //-------------------------- Find
        // Find
        // توضیحات
        // معرفی  دادهای ارسال شده به عنوان پارامتر که اطلاعات مورد نظر را در قالب یک "فیلد متنی" ارسال می کند
        // را فراخوانی می کند   قالب فراخوانی کوئری اصلی و همچنین فراخوانی فانکشن پرسی جوی ساختن عبارت سی کی وال
        // بازگرداندن نتیجه جست و جو در قالب تایپ لیست
        public IList<HoghoghDastmozdItemDTO> FindDTO(string Criteria)
        {
            // Starts empty, so a query that matches no rows returns an empty list rather than
            // null. If a read error occurs, the same list is returned holding only the rows mapped
            // before the failure.
            IList<HoghoghDastmozdItemDTO> tempResult = new List<HoghoghDastmozdItemDTO>();
            m_sqlcommand.CommandType = CommandType.Text;

            // The base query inner-joins Customer on CustomerId, so an item whose CustomerId has
            // no Customer row is left out of the result. FullName and CustomerCode come from
            // Customer and every other column from HoghoghDastmozdItem. myTimeStamp is not
            // selected, so these DTOs carry no stamp. The text ends with a space so the appended
            // Criteria starts a new token.
            m_sqlcommand.CommandText = @" SELECT     dbo.HoghoghDastmozdItem.HoghoghDastmozdItemId, dbo.HoghoghDastmozdItem.HoghoghDastmozdId, dbo.Customer.FullName, 
                        dbo.Customer.CustomerCode, dbo.HoghoghDastmozdItem.HoghoghRoozaneh, dbo.HoghoghDastmozdItem.RoozKar,
                          dbo.HoghoghDastmozdItem.HoghoghMahaneh, dbo.HoghoghDastmozdItem.TimeEzafehKar, dbo.HoghoghDastmozdItem.PriceEzafehKar, 
                    dbo.HoghoghDastmozdItem.Maskan, dbo.HoghoghDastmozdItem.Jazb, dbo.HoghoghDastmozdItem.Olad, dbo.HoghoghDastmozdItem.Maz1, 
                    dbo.HoghoghDastmozdItem.Maz2, dbo.HoghoghDastmozdItem.Maz3, dbo.HoghoghDastmozdItem.Maz4, dbo.HoghoghDastmozdItem.Maz5, 
                    dbo.HoghoghDastmozdItem.Maz6, dbo.HoghoghDastmozdItem.Maz7, dbo.HoghoghDastmozdItem.Maz8, dbo.HoghoghDastmozdItem.Maz9, 
                    dbo.HoghoghDastmozdItem.Maz10, dbo.HoghoghDastmozdItem.Maz11, dbo.HoghoghDastmozdItem.Maz12, dbo.HoghoghDastmozdItem.Maz13,
                   dbo.HoghoghDastmozdItem.Maz14, dbo.HoghoghDastmozdItem.Maz15, dbo.HoghoghDastmozdItem.Maz16, dbo.HoghoghDastmozdItem.Maz17, 
                    dbo.HoghoghDastmozdItem.Maz18, dbo.HoghoghDastmozdItem.Maz19, dbo.HoghoghDastmozdItem.Maz20, dbo.HoghoghDastmozdItem.SumHoghoghMazaya,
                  dbo.HoghoghDastmozdItem.SumHoghoghMashmoolMaliat, dbo.HoghoghDastmozdItem.SumHoghoghMashmoolBimeh, dbo.HoghoghDastmozdItem.SahmeBimeh, 
                    dbo.HoghoghDastmozdItem.Maliat, dbo.HoghoghDastmozdItem.Mosaedeh, dbo.HoghoghDastmozdItem.Vam,  
                    dbo.HoghoghDastmozdItem.Kasr1, dbo.HoghoghDastmozdItem.Kasr2, dbo.HoghoghDastmozdItem.Kasr3, dbo.HoghoghDastmozdItem.Kasr4, 
                    dbo.HoghoghDastmozdItem.Kasr5, dbo.HoghoghDastmozdItem.Kasr6, dbo.HoghoghDastmozdItem.Kasr7, dbo.HoghoghDastmozdItem.Kasr8, 
                    dbo.HoghoghDastmozdItem.Kasr9, dbo.HoghoghDastmozdItem.Kasr10, dbo.HoghoghDastmozdItem.Kasr11, dbo.HoghoghDastmozdItem.Kasr12, 
                    dbo.HoghoghDastmozdItem.Kasr13, dbo.HoghoghDastmozdItem.Kasr14, dbo.HoghoghDastmozdItem.Kasr15, dbo.HoghoghDastmozdItem.Kasr16, 
                    dbo.HoghoghDastmozdItem.Kasr17, dbo.HoghoghDastmozdItem.Kasr18, dbo.HoghoghDastmozdItem.Kasr19, dbo.HoghoghDastmozdItem.Kasr20, 
                    dbo.HoghoghDastmozdItem.SumMaz, dbo.HoghoghDastmozdItem.SumKasr, dbo.HoghoghDastmozdItem.KhalesePardakhti
                    FROM         dbo.HoghoghDastmozdItem INNER JOIN
                    dbo.Customer ON dbo.HoghoghDastmozdItem.CustomerId = dbo.Customer.CustomerId ";

            // Criteria is appended as raw SQL text after the join, so it must be a complete tail
            // such as a WHERE or ORDER BY clause; an empty string returns every joined row. For
            // example, "where dbo.HoghoghDastmozdItem.HoghoghDastmozdId = 5" keeps only the items
            // of that parent. Parameters are not cleared here, so values left by an earlier call
            // stay attached to the command, but they are used only if Criteria names them.
            m_sqlcommand.CommandText += Criteria;



            // Opened before the try, so a failure to open propagates straight to the caller with
            // nothing to close.
            m_sqlconn.Open();
            SqlDataReader reader;
            try
            {
                reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                // If ExecuteReader fails, for example because Criteria is malformed or names an
                // unknown column, there is no reader to close. Only the connection is closed, and
                // the exception is rethrown to the caller unchanged. This differs from failures
                // during mapping below, which are shown in a message box instead.
                m_sqlconn.Close();
                throw;
            }
            try
            {
                // Each Read advances one row. Columns are looked up by name on every row, so the
                // order of the SELECT list does not matter, but every name used below must appear
                // in it.
                while (reader.Read())
                {
                    HoghoghDastmozdItemDTO ho = new HoghoghDastmozdItemDTO();
                    // Convert.ToInt32 and Convert.ToDecimal throw InvalidCastException on DBNull,
                    // so a NULL in any numeric column stops the loop and jumps to the catch block.
                    // Convert.ToString on a NULL FullName or CustomerCode gives an empty string
                    // instead of throwing.
                    ho.HoghoghDastmozdItemId = Convert.ToInt32(reader["HoghoghDastmozdItemId"]);
                    ho.HoghoghDastmozdId = Convert.ToInt32(reader["HoghoghDastmozdId"]);
                    ho.FullName = Convert.ToString(reader["FullName"]);
                    ho.CustomerCode = Convert.ToString(reader["CustomerCode"]);
                    ho.HoghoghRoozaneh = Convert.ToDecimal(reader["HoghoghRoozaneh"]);
                    ho.RoozKar = Convert.ToDecimal(reader["RoozKar"]);
                    ho.HoghoghMahaneh = Convert.ToDecimal(reader["HoghoghMahaneh"]);
                    ho.TimeEzafehKar = Convert.ToDecimal(reader["TimeEzafehKar"]);
                    ho.PriceEzafehKar = Convert.ToDecimal(reader["PriceEzafehKar"]);
                    ho.Maskan = Convert.ToDecimal(reader["Maskan"]);
                    ho.Jazb = Convert.ToDecimal(reader["Jazb"]);
                    ho.Olad = Convert.ToDecimal(reader["Olad"]);
                    ho.Maz1 = Convert.ToDecimal(reader["Maz1"]);
                    ho.Maz2 = Convert.ToDecimal(reader["Maz2"]);
                    ho.Maz3 = Convert.ToDecimal(reader["Maz3"]);
                    ho.Maz4 = Convert.ToDecimal(reader["Maz4"]);
                    ho.Maz5 = Convert.ToDecimal(reader["Maz5"]);
                    ho.Maz6 = Convert.ToDecimal(reader["Maz6"]);
                    ho.Maz7 = Convert.ToDecimal(reader["Maz7"]);
                    ho.Maz8 = Convert.ToDecimal(reader["Maz8"]);
                    ho.Maz9 = Convert.ToDecimal(reader["Maz9"]);
                    ho.Maz10 = Convert.ToDecimal(reader["Maz10"]);
                    ho.Maz11 = Convert.ToDecimal(reader["Maz11"]);
                    ho.Maz12 = Convert.ToDecimal(reader["Maz12"]);
                    ho.Maz13 = Convert.ToDecimal(reader["Maz13"]);
                    ho.Maz14 = Convert.ToDecimal(reader["Maz14"]);
                    ho.Maz15 = Convert.ToDecimal(reader["Maz15"]);
                    ho.Maz16 = Convert.ToDecimal(reader["Maz16"]);
                    ho.Maz17 = Convert.ToDecimal(reader["Maz17"]);
                    ho.Maz18 = Convert.ToDecimal(reader["Maz18"]);
                    ho.Maz19 = Convert.ToDecimal(reader["Maz19"]);
                    ho.Maz20 = Convert.ToDecimal(reader["Maz20"]);
                    // The sums and the net amount are read exactly as stored. Nothing here
                    // recomputes them from the Maz and Kasr columns, so they show whatever the
                    // last Insert or Update wrote.
                    ho.SumHoghoghMazaya = Convert.ToDecimal(reader["SumHoghoghMazaya"]);
                    ho.SumHoghoghMashmoolMaliat = Convert.ToDecimal(reader["SumHoghoghMashmoolMaliat"]);
                    ho.SumHoghoghMashmoolBimeh = Convert.ToDecimal(reader["SumHoghoghMashmoolBimeh"]);
                    ho.SahmeBimeh = Convert.ToDecimal(reader["SahmeBimeh"]);
                    ho.Maliat = Convert.ToDecimal(reader["Maliat"]);
                    ho.Mosaedeh = Convert.ToDecimal(reader["Mosaedeh"]);
                    ho.Vam = Convert.ToDecimal(reader["Vam"]);
                    ho.Kasr1 = Convert.ToDecimal(reader["Kasr1"]);
                    ho.Kasr2 = Convert.ToDecimal(reader["Kasr2"]);
                    ho.Kasr3 = Convert.ToDecimal(reader["Kasr3"]);
                    ho.Kasr4 = Convert.ToDecimal(reader["Kasr4"]);
                    ho.Kasr5 = Convert.ToDecimal(reader["Kasr5"]);
                    ho.Kasr6 = Convert.ToDecimal(reader["Kasr6"]);
                    ho.Kasr7 = Convert.ToDecimal(reader["Kasr7"]);
                    ho.Kasr8 = Convert.ToDecimal(reader["Kasr8"]);
                    ho.Kasr9 = Convert.ToDecimal(reader["Kasr9"]);
                    ho.Kasr10 = Convert.ToDecimal(reader["Kasr10"]);
                    ho.Kasr11 = Convert.ToDecimal(reader["Kasr11"]);
                    ho.Kasr12 = Convert.ToDecimal(reader["Kasr12"]);
                    ho.Kasr13 = Convert.ToDecimal(reader["Kasr13"]);
                    ho.Kasr14 = Convert.ToDecimal(reader["Kasr14"]);
                    ho.Kasr15 = Convert.ToDecimal(reader["Kasr15"]);
                    ho.Kasr16 = Convert.ToDecimal(reader["Kasr16"]);
                    ho.Kasr17 = Convert.ToDecimal(reader["Kasr17"]);
                    ho.Kasr18 = Convert.ToDecimal(reader["Kasr18"]);
                    ho.Kasr19 = Convert.ToDecimal(reader["Kasr19"]);
                    ho.Kasr20 = Convert.ToDecimal(reader["Kasr20"]);
                    ho.SumMaz = Convert.ToDecimal(reader["SumMaz"]);
                    ho.SumKasr = Convert.ToDecimal(reader["SumKasr"]);
                    ho.KhalesePardakhti = Convert.ToDecimal(reader["KhalesePardakhti"]);

                    // The DTO is added only after every field is mapped, so a row that fails
                    // midway is not in the result.
                    tempResult.Add(ho);
                }
                reader.Close();

            }
            catch (Exception x)
            {
                // Mapping errors are shown to the user in a DevExpress message box and then
                // swallowed. The caller gets the list filled up to the failing row and no
                // exception, so a short list does not prove that the query matched fewer rows.
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                reader.Close();

            }
            finally
            {
                // Runs on both the success and failure paths, after the reader is closed, so the
                // connection is ready for the next call on this instance.
                m_sqlconn.Close();
            }
            return tempResult;

        }
        //----------------------Update
        // Update
        // توضیحات
        // Update  این متد، یک رکورد اصلاحی را در دیتابیس وارد می کند

        public void Update(HoghoghDastmozdItemDATA HoghoghDastmozdItemData, out int NetWorkCode)
        {
            // Result codes are as follows. 0 means the row was updated. -1 means no row with this
            // id could be loaded. 1 means the stored stamp differs from the caller's stamp, or the
            // UPDATE affected no row. None of these cases throws, so the caller must check
            // NetWorkCode.
            NetWorkCode = 0;
            // GetById runs on the same command and connection and clears the parameters, so it
            // must come before the UPDATE parameters are added. It also opens and closes the
            // connection and fetches the customer. A null here means either the row no longer
            // exists, or GetById hit a mapping error it has already shown in a message box; both
            // cases give -1.
            HoghoghDastmozdItemDATA Old_HoghoghDastmozdItemData = GetById(HoghoghDastmozdItemData.HoghoghDastmozdItemId);
            if (Old_HoghoghDastmozdItemData == null)
            {
                NetWorkCode = -1;
                return;
            }
            //-- کنترل همروندی رکورد  یافت نشدن رکورد = -1 -> خطای همروندی = 1
            int length = Old_HoghoghDastmozdItemData.MyTimeStamp.GetLength(0);
            // Compares the stamps position by position using each byte's text form, looping over
            // the length of the stored stamp. The first position that differs ends the method with
            // code 1 before anything is written. For example, if another save changed the row
            // after the caller loaded it, the stored stamp has changed and the loop returns 1 at
            // the first differing byte.
            for (int i = 0; i < length; i++)
            {
                string newValue = HoghoghDastmozdItemData.MyTimeStamp.GetValue(i).ToString();
                string oldValue = Old_HoghoghDastmozdItemData.MyTimeStamp.GetValue(i).ToString();

                if (newValue != oldValue)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            // The check above and the UPDATE below are separate round trips, so another save can
            // land between them. The WHERE clause repeats the myTimeStamp test inside the
            // statement itself to catch that case.
            m_sqlcommand.CommandType = CommandType.Text;
            // Every column except the key and myTimeStamp is overwritten, including CustomerId and
            // HoghoghDastmozdId, so the caller must pass a fully filled object; a value left at
            // its default is written as that default. The totals such as SumMaz, SumKasr and
            // KhalesePardakhti are written as given and are not checked against the Maz and Kasr
            // values. The id and stamp appear only in the WHERE clause.
            m_sqlcommand.CommandText = @" update HoghoghDastmozdItem set HoghoghDastmozdId=@HoghoghDastmozdId,CustomerId=@CustomerId,HoghoghRoozaneh=@HoghoghRoozaneh,
 RoozKar=@RoozKar,HoghoghMahaneh=@HoghoghMahaneh,TimeEzafehKar=@TimeEzafehKar,
 PriceEzafehKar=@PriceEzafehKar,Maskan=@Maskan,Jazb=@Jazb,Olad=@Olad,Maz1=@Maz1,Maz2=@Maz2,
 Maz3=@Maz3,Maz4=@Maz4,Maz5=@Maz5,Maz6=@Maz6,Maz7=@Maz7,Maz8=@Maz8,Maz9=@Maz9,Maz10=@Maz10,
 Maz11=@Maz11,Maz12=@Maz12,Maz13=@Maz13,Maz14=@Maz14,Maz15=@Maz15,Maz16=@Maz16,Maz17=@Maz17,
 Maz18=@Maz18,Maz19=@Maz19,Maz20=@Maz20,SumHoghoghMazaya=@SumHoghoghMazaya,
 SumHoghoghMashmoolMaliat=@SumHoghoghMashmoolMaliat,SumHoghoghMashmoolBimeh=@SumHoghoghMashmoolBimeh,
 SahmeBimeh=@SahmeBimeh,Maliat=@Maliat,Mosaedeh=@Mosaedeh,Vam=@Vam,Kasr1=@Kasr1,Kasr2=@Kasr2,
 Kasr3=@Kasr3,Kasr4=@Kasr4,Kasr5=@Kasr5,Kasr6=@Kasr6,Kasr7=@Kasr7,Kasr8=@Kasr8,Kasr9=@Kasr9,
 Kasr10=@Kasr10,Kasr11=@Kasr11,Kasr12=@Kasr12,Kasr13=@Kasr13,Kasr14=@Kasr14,Kasr15=@Kasr15,Kasr16=@Kasr16,
 Kasr17=@Kasr17,Kasr18=@Kasr18,Kasr19=@Kasr19,Kasr20=@Kasr20,
 SumMaz=@SumMaz,SumKasr=@SumKasr,KhalesePardakhti=@KhalesePardakhti
  where HoghoghDastmozdItemId=@HoghoghDastmozdItemId and myTimeStamp=@myTimeStamp";
            // Removes what GetById left on the shared command, namely its @HoghoghDastmozdItemId.
            // Without this, adding the id again below would duplicate the parameter name.
            m_sqlcommand.Parameters.Clear();
            // Parameters are bound by name, so their order here need not follow the SET list, but
            // each name must match a placeholder exactly. AddWithValue infers the SQL type from
            // the .NET value.
            m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdItemData.HoghoghDastmozdId);
            m_sqlcommand.Parameters.AddWithValue("@CustomerId", HoghoghDastmozdItemData.CustomerId);
            m_sqlcommand.Parameters.AddWithValue("@HoghoghRoozaneh", HoghoghDastmozdItemData.HoghoghRoozaneh);
            m_sqlcommand.Parameters.AddWithValue("@RoozKar", HoghoghDastmozdItemData.RoozKar);
            m_sqlcommand.Parameters.AddWithValue("@HoghoghMahaneh", HoghoghDastmozdItemData.HoghoghMahaneh);
            m_sqlcommand.Parameters.AddWithValue("@TimeEzafehKar", HoghoghDastmozdItemData.TimeEzafehKar);
            m_sqlcommand.Parameters.AddWithValue("@PriceEzafehKar", HoghoghDastmozdItemData.PriceEzafehKar);
            m_sqlcommand.Parameters.AddWithValue("@Maskan", HoghoghDastmozdItemData.Maskan);
            m_sqlcommand.Parameters.AddWithValue("@Jazb", HoghoghDastmozdItemData.Jazb);
            m_sqlcommand.Parameters.AddWithValue("@Olad", HoghoghDastmozdItemData.Olad);
            m_sqlcommand.Parameters.AddWithValue("@Maz1", HoghoghDastmozdItemData.Maz1);
            m_sqlcommand.Parameters.AddWithValue("@Maz2", HoghoghDastmozdItemData.Maz2);
            m_sqlcommand.Parameters.AddWithValue("@Maz3", HoghoghDastmozdItemData.Maz3);
            m_sqlcommand.Parameters.AddWithValue("@Maz4", HoghoghDastmozdItemData.Maz4);
            m_sqlcommand.Parameters.AddWithValue("@Maz5", HoghoghDastmozdItemData.Maz5);
            m_sqlcommand.Parameters.AddWithValue("@Maz6", HoghoghDastmozdItemData.Maz6);
            m_sqlcommand.Parameters.AddWithValue("@Maz7", HoghoghDastmozdItemData.Maz7);
            m_sqlcommand.Parameters.AddWithValue("@Maz8", HoghoghDastmozdItemData.Maz8);
            m_sqlcommand.Parameters.AddWithValue("@Maz9", HoghoghDastmozdItemData.Maz9);
            m_sqlcommand.Parameters.AddWithValue("@Maz10", HoghoghDastmozdItemData.Maz10);
            m_sqlcommand.Parameters.AddWithValue("@Maz11", HoghoghDastmozdItemData.Maz11);
            m_sqlcommand.Parameters.AddWithValue("@Maz12", HoghoghDastmozdItemData.Maz12);
            m_sqlcommand.Parameters.AddWithValue("@Maz13", HoghoghDastmozdItemData.Maz13);
            m_sqlcommand.Parameters.AddWithValue("@Maz14", HoghoghDastmozdItemData.Maz14);
            m_sqlcommand.Parameters.AddWithValue("@Maz15", HoghoghDastmozdItemData.Maz15);
            m_sqlcommand.Parameters.AddWithValue("@Maz16", HoghoghDastmozdItemData.Maz16);
            m_sqlcommand.Parameters.AddWithValue("@Maz17", HoghoghDastmozdItemData.Maz17);
            m_sqlcommand.Parameters.AddWithValue("@Maz18", HoghoghDastmozdItemData.Maz18);
            m_sqlcommand.Parameters.AddWithValue("@Maz19", HoghoghDastmozdItemData.Maz19);
            m_sqlcommand.Parameters.AddWithValue("@Maz20", HoghoghDastmozdItemData.Maz20);
            m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMazaya", HoghoghDastmozdItemData.SumHoghoghMazaya);
            m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMashmoolMaliat", HoghoghDastmozdItemData.SumHoghoghMashmoolMaliat);
            m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMashmoolBimeh", HoghoghDastmozdItemData.SumHoghoghMashmoolBimeh);
            m_sqlcommand.Parameters.AddWithValue("@SahmeBimeh", HoghoghDastmozdItemData.SahmeBimeh);
            m_sqlcommand.Parameters.AddWithValue("@Maliat", HoghoghDastmozdItemData.Maliat);
            m_sqlcommand.Parameters.AddWithValue("@Mosaedeh", HoghoghDastmozdItemData.Mosaedeh);
            m_sqlcommand.Parameters.AddWithValue("@Vam", HoghoghDastmozdItemData.Vam);
            m_sqlcommand.Parameters.AddWithValue("@Kasr1", HoghoghDastmozdItemData.Kasr1);
            m_sqlcommand.Parameters.AddWithValue("@Kasr2", HoghoghDastmozdItemData.Kasr2);
            m_sqlcommand.Parameters.AddWithValue("@Kasr3", HoghoghDastmozdItemData.Kasr3);
            m_sqlcommand.Parameters.AddWithValue("@Kasr4", HoghoghDastmozdItemData.Kasr4);
            m_sqlcommand.Parameters.AddWithValue("@Kasr5", HoghoghDastmozdItemData.Kasr5);
            m_sqlcommand.Parameters.AddWithValue("@Kasr6", HoghoghDastmozdItemData.Kasr6);
            m_sqlcommand.Parameters.AddWithValue("@Kasr7", HoghoghDastmozdItemData.Kasr7);
            m_sqlcommand.Parameters.AddWithValue("@Kasr8", HoghoghDastmozdItemData.Kasr8);
            m_sqlcommand.Parameters.AddWithValue("@Kasr9", HoghoghDastmozdItemData.Kasr9);
            m_sqlcommand.Parameters.AddWithValue("@Kasr10", HoghoghDastmozdItemData.Kasr10);
            m_sqlcommand.Parameters.AddWithValue("@Kasr11", HoghoghDastmozdItemData.Kasr11);
            m_sqlcommand.Parameters.AddWithValue("@Kasr12", HoghoghDastmozdItemData.Kasr12);
            m_sqlcommand.Parameters.AddWithValue("@Kasr13", HoghoghDastmozdItemData.Kasr13);
            m_sqlcommand.Parameters.AddWithValue("@Kasr14", HoghoghDastmozdItemData.Kasr14);
            m_sqlcommand.Parameters.AddWithValue("@Kasr15", HoghoghDastmozdItemData.Kasr15);
            m_sqlcommand.Parameters.AddWithValue("@Kasr16", HoghoghDastmozdItemData.Kasr16);
            m_sqlcommand.Parameters.AddWithValue("@Kasr17", HoghoghDastmozdItemData.Kasr17);
            m_sqlcommand.Parameters.AddWithValue("@Kasr18", HoghoghDastmozdItemData.Kasr18);
            m_sqlcommand.Parameters.AddWithValue("@Kasr19", HoghoghDastmozdItemData.Kasr19);
            m_sqlcommand.Parameters.AddWithValue("@Kasr20", HoghoghDastmozdItemData.Kasr20);
            m_sqlcommand.Parameters.AddWithValue("@SumMaz", HoghoghDastmozdItemData.SumMaz);
            m_sqlcommand.Parameters.AddWithValue("@SumKasr", HoghoghDastmozdItemData.SumKasr);
            m_sqlcommand.Parameters.AddWithValue("@KhalesePardakhti", HoghoghDastmozdItemData.KhalesePardakhti);


            // The key and stamp are bound last, for the WHERE clause.
            m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdItemId", HoghoghDastmozdItemData.HoghoghDastmozdItemId);
            // The caller's stamp is sent, not the one just reloaded. The database therefore
            // compares the row against the version the user actually edited, which is the same
            // array checked in the loop above.
            m_sqlcommand.Parameters.AddWithValue("@myTimeStamp", HoghoghDastmozdItemData.MyTimeStamp);


            // There is no catch here. A SQL error propagates to the caller after the finally block
            // closes the connection.
            m_sqlconn.Open();
            try
            {
                // Zero affected rows means the stamp in the WHERE clause no longer matched, or the
                // row was removed after the check. Both cases are reported as code 1, not -1.
                if (m_sqlcommand.ExecuteNonQuery() == 0)
                {
                    NetWorkCode = 1;
                }
            }
            finally
            {
                m_sqlconn.Close();
            }



        }
        //----------------------Insert
        // Insert
        // توضیحات
        // پاس دادن تمام فیلدهای این جدول
        // این متد، یک رکورد جدید در دیتابیس ثبت می کند
        public int Insert(HoghoghDastmozdItemDATA HoghoghDastmozdItemData)
        {
            // The INSERT and a SELECT scope_identity() run as one batch on one command. The
            // identity returned is therefore the one generated by this INSERT in this scope, not
            // one produced by another session.
            m_sqlcommand.CommandType = CommandType.Text;
            // The column list leaves out HoghoghDastmozdItemId and myTimeStamp. Every other column
            // of the Update statement is supplied, in the same order of meaning.
            m_sqlcommand.CommandText = @" Insert Into HoghoghDastmozdItem 
(HoghoghDastmozdId,CustomerId,HoghoghRoozaneh,RoozKar,HoghoghMahaneh,TimeEzafehKar,
PriceEzafehKar,Maskan,Jazb,Olad,Maz1,Maz2,Maz3,Maz4,Maz5,Maz6,Maz7,Maz8,Maz9,Maz10,Maz11,
Maz12,Maz13,Maz14,Maz15,Maz16,Maz17,Maz18,Maz19,Maz20,SumHoghoghMazaya,SumHoghoghMashmoolMaliat,
SumHoghoghMashmoolBimeh,SahmeBimeh,Maliat,Mosaedeh,Vam,Kasr1,
Kasr2,Kasr3,Kasr4,Kasr5,Kasr6,Kasr7,Kasr8,Kasr9,Kasr10,Kasr11,Kasr12,Kasr13,Kasr14,Kasr15,
Kasr16,Kasr17,Kasr18,Kasr19,Kasr20,SumMaz,SumKasr,KhalesePardakhti
 )  values 
(@HoghoghDastmozdId,@CustomerId,@HoghoghRoozaneh,@RoozKar,@HoghoghMahaneh,@TimeEzafehKar,
@PriceEzafehKar,@Maskan,@Jazb,@Olad,@Maz1,@Maz2,@Maz3,@Maz4,@Maz5,@Maz6,@Maz7,@Maz8,@Maz9,@Maz10,@Maz11,
@Maz12,@Maz13,@Maz14,@Maz15,@Maz16,@Maz17,@Maz18,@Maz19,@Maz20,@SumHoghoghMazaya,
@SumHoghoghMashmoolMaliat,@SumHoghoghMashmoolBimeh,@SahmeBimeh,@Maliat,@Mosaedeh,@Vam,@Kasr1,
@Kasr2,@Kasr3,@Kasr4,@Kasr5,@Kasr6,@Kasr7,@Kasr8,@Kasr9,@Kasr10,@Kasr11,@Kasr12,@Kasr13,@Kasr14,@Kasr15,
@Kasr16,@Kasr17,@Kasr18,@Kasr19,@Kasr20,@SumMaz,@SumKasr,@KhalesePardakhti
 )  select scope_identity() as HoghoghDastmozdItemId ";


            // Clearing is required because the shared command still holds the parameters of
            // whichever method ran last. Without it, names such as @HoghoghDastmozdId would be
            // added twice.
            m_sqlcommand.Parameters.Clear();
            // All 60 placeholders of the VALUES list get a parameter here. A placeholder with no
            // matching parameter would make ExecuteScalar fail, so a new column needs a line both
            // in the SQL text and here.
            m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdItemData.HoghoghDastmozdId);
            m_sqlcommand.Parameters.AddWithValue("@CustomerId", HoghoghDastmozdItemData.CustomerId);
            m_sqlcommand.Parameters.AddWithValue("@HoghoghRoozaneh", HoghoghDastmozdItemData.HoghoghRoozaneh);
            m_sqlcommand.Parameters.AddWithValue("@RoozKar", HoghoghDastmozdItemData.RoozKar);
            m_sqlcommand.Parameters.AddWithValue("@HoghoghMahaneh", HoghoghDastmozdItemData.HoghoghMahaneh);
            m_sqlcommand.Parameters.AddWithValue("@TimeEzafehKar", HoghoghDastmozdItemData.TimeEzafehKar);
            m_sqlcommand.Parameters.AddWithValue("@PriceEzafehKar", HoghoghDastmozdItemData.PriceEzafehKar);
            m_sqlcommand.Parameters.AddWithValue("@Maskan", HoghoghDastmozdItemData.Maskan);
            m_sqlcommand.Parameters.AddWithValue("@Jazb", HoghoghDastmozdItemData.Jazb);
            m_sqlcommand.Parameters.AddWithValue("@Olad", HoghoghDastmozdItemData.Olad);
            m_sqlcommand.Parameters.AddWithValue("@Maz1", HoghoghDastmozdItemData.Maz1);
            m_sqlcommand.Parameters.AddWithValue("@Maz2", HoghoghDastmozdItemData.Maz2);
            m_sqlcommand.Parameters.AddWithValue("@Maz3", HoghoghDastmozdItemData.Maz3);
            m_sqlcommand.Parameters.AddWithValue("@Maz4", HoghoghDastmozdItemData.Maz4);
            m_sqlcommand.Parameters.AddWithValue("@Maz5", HoghoghDastmozdItemData.Maz5);
            m_sqlcommand.Parameters.AddWithValue("@Maz6", HoghoghDastmozdItemData.Maz6);
            m_sqlcommand.Parameters.AddWithValue("@Maz7", HoghoghDastmozdItemData.Maz7);
            m_sqlcommand.Parameters.AddWithValue("@Maz8", HoghoghDastmozdItemData.Maz8);
            m_sqlcommand.Parameters.AddWithValue("@Maz9", HoghoghDastmozdItemData.Maz9);
            m_sqlcommand.Parameters.AddWithValue("@Maz10", HoghoghDastmozdItemData.Maz10);
            m_sqlcommand.Parameters.AddWithValue("@Maz11", HoghoghDastmozdItemData.Maz11);
            m_sqlcommand.Parameters.AddWithValue("@Maz12", HoghoghDastmozdItemData.Maz12);
            m_sqlcommand.Parameters.AddWithValue("@Maz13", HoghoghDastmozdItemData.Maz13);
            m_sqlcommand.Parameters.AddWithValue("@Maz14", HoghoghDastmozdItemData.Maz14);
            m_sqlcommand.Parameters.AddWithValue("@Maz15", HoghoghDastmozdItemData.Maz15);
            m_sqlcommand.Parameters.AddWithValue("@Maz16", HoghoghDastmozdItemData.Maz16);
            m_sqlcommand.Parameters.AddWithValue("@Maz17", HoghoghDastmozdItemData.Maz17);
            m_sqlcommand.Parameters.AddWithValue("@Maz18", HoghoghDastmozdItemData.Maz18);
            m_sqlcommand.Parameters.AddWithValue("@Maz19", HoghoghDastmozdItemData.Maz19);
            m_sqlcommand.Parameters.AddWithValue("@Maz20", HoghoghDastmozdItemData.Maz20);
            m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMazaya", HoghoghDastmozdItemData.SumHoghoghMazaya);
            m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMashmoolMaliat", HoghoghDastmozdItemData.SumHoghoghMashmoolMaliat);
            m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMashmoolBimeh", HoghoghDastmozdItemData.SumHoghoghMashmoolBimeh);
            m_sqlcommand.Parameters.AddWithValue("@SahmeBimeh", HoghoghDastmozdItemData.SahmeBimeh);
            m_sqlcommand.Parameters.AddWithValue("@Maliat", HoghoghDastmozdItemData.Maliat);
            m_sqlcommand.Parameters.AddWithValue("@Mosaedeh", HoghoghDastmozdItemData.Mosaedeh);
            m_sqlcommand.Parameters.AddWithValue("@Vam", HoghoghDastmozdItemData.Vam);
            m_sqlcommand.Parameters.AddWithValue("@Kasr1", HoghoghDastmozdItemData.Kasr1);
            m_sqlcommand.Parameters.AddWithValue("@Kasr2", HoghoghDastmozdItemData.Kasr2);
            m_sqlcommand.Parameters.AddWithValue("@Kasr3", HoghoghDastmozdItemData.Kasr3);
            m_sqlcommand.Parameters.AddWithValue("@Kasr4", HoghoghDastmozdItemData.Kasr4);
            m_sqlcommand.Parameters.AddWithValue("@Kasr5", HoghoghDastmozdItemData.Kasr5);
            m_sqlcommand.Parameters.AddWithValue("@Kasr6", HoghoghDastmozdItemData.Kasr6);
            m_sqlcommand.Parameters.AddWithValue("@Kasr7", HoghoghDastmozdItemData.Kasr7);
            m_sqlcommand.Parameters.AddWithValue("@Kasr8", HoghoghDastmozdItemData.Kasr8);
            m_sqlcommand.Parameters.AddWithValue("@Kasr9", HoghoghDastmozdItemData.Kasr9);
            m_sqlcommand.Parameters.AddWithValue("@Kasr10", HoghoghDastmozdItemData.Kasr10);
            m_sqlcommand.Parameters.AddWithValue("@Kasr11", HoghoghDastmozdItemData.Kasr11);
            m_sqlcommand.Parameters.AddWithValue("@Kasr12", HoghoghDastmozdItemData.Kasr12);
            m_sqlcommand.Parameters.AddWithValue("@Kasr13", HoghoghDastmozdItemData.Kasr13);
            m_sqlcommand.Parameters.AddWithValue("@Kasr14", HoghoghDastmozdItemData.Kasr14);
            m_sqlcommand.Parameters.AddWithValue("@Kasr15", HoghoghDastmozdItemData.Kasr15);
            m_sqlcommand.Parameters.AddWithValue("@Kasr16", HoghoghDastmozdItemData.Kasr16);
            m_sqlcommand.Parameters.AddWithValue("@Kasr17", HoghoghDastmozdItemData.Kasr17);
            m_sqlcommand.Parameters.AddWithValue("@Kasr18", HoghoghDastmozdItemData.Kasr18);
            m_sqlcommand.Parameters.AddWithValue("@Kasr19", HoghoghDastmozdItemData.Kasr19);
            m_sqlcommand.Parameters.AddWithValue("@Kasr20", HoghoghDastmozdItemData.Kasr20);
            m_sqlcommand.Parameters.AddWithValue("@SumMaz", HoghoghDastmozdItemData.SumMaz);
            m_sqlcommand.Parameters.AddWithValue("@SumKasr", HoghoghDastmozdItemData.SumKasr);
            m_sqlcommand.Parameters.AddWithValue("@KhalesePardakhti", HoghoghDastmozdItemData.KhalesePardakhti);




            m_sqlconn.Open();
            try
            {
                // scope_identity() comes back as a SQL numeric and is read as a decimal, so
                // Convert.ToInt32 narrows it; an id above int.MaxValue would throw
                // OverflowException here. The return inside the try still runs the finally block,
                // so the connection is closed before the id reaches the caller.
                int insertId = Convert.ToInt32(m_sqlcommand.ExecuteScalar());
                return insertId;
            }
            finally
            {
                m_sqlconn.Close();
            }


        }
        //----------------------GetById
        // GetById
        // توضیحات
        // کوئری با خروجی نوع تایپ
        // جستجو بر اساس کلید در ورودی
        public HoghoghDastmozdItemDATA GetById(int HoghoghDastmozdItemId)
        {
            // Created up front, but used only after the connection is closed, in the finally
            // block, to attach the customer.
            CustomerDA M_CustomerDA = new CustomerDA();

            // Starts as an empty object. It is set to null both when no row exists and when
            // mapping fails, and the finally block reads this variable to decide whether to fetch
            // the customer.
            HoghoghDastmozdItemDATA HoghoghDastmozdItemData = new HoghoghDastmozdItemDATA();
            m_sqlcommand.CommandType = CommandType.Text;
            // select * returns every column, including myTimeStamp, which the FindDTO query does
            // not fetch. Each field is then located with GetOrdinal, so the column order in the
            // table does not matter.
            m_sqlcommand.CommandText = "select * from HoghoghDastmozdItem where HoghoghDastmozdItemId=@HoghoghDastmozdItemId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdItemId", HoghoghDastmozdItemId);


            m_sqlconn.Open();
            SqlDataReader reader;
            try
            {
                reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                // An execution error closes the connection and rethrows. Callers such as Update
                // therefore see an exception rather than a null in this case.
                m_sqlconn.Close();
                throw;
            }
            try
            {
                // When no row has this key, the reader is closed and null is returned. The finally
                // block still runs, and because the variable was just set to null it skips the
                // customer lookup.
                if (!reader.Read())
                {
                    reader.Close();
                    HoghoghDastmozdItemData = null;
                    return null;
                }


                // GetOrdinal throws IndexOutOfRangeException if a column is missing. That lands in
                // the catch below, so a renamed column makes GetById show a message and return
                // null.
                int index_HoghoghDastmozdId = reader.GetOrdinal("HoghoghDastmozdId");
                int index_CustomerId = reader.GetOrdinal("CustomerId");
                int index_HoghoghRoozaneh = reader.GetOrdinal("HoghoghRoozaneh");
                int index_RoozKar = reader.GetOrdinal("RoozKar");
                int index_HoghoghMahaneh = reader.GetOrdinal("HoghoghMahaneh");
                int index_TimeEzafehKar = reader.GetOrdinal("TimeEzafehKar");
                int index_PriceEzafehKar = reader.GetOrdinal("PriceEzafehKar");
                int index_Maskan = reader.GetOrdinal("Maskan");
                int index_Jazb = reader.GetOrdinal("Jazb");
                int index_Olad = reader.GetOrdinal("Olad");
                int index_Maz1 = reader.GetOrdinal("Maz1");
                int index_Maz2 = reader.GetOrdinal("Maz2");
                int index_Maz3 = reader.GetOrdinal("Maz3");
                int index_Maz4 = reader.GetOrdinal("Maz4");
                int index_Maz5 = reader.GetOrdinal("Maz5");
                int index_Maz6 = reader.GetOrdinal("Maz6");
                int index_Maz7 = reader.GetOrdinal("Maz7");
                int index_Maz8 = reader.GetOrdinal("Maz8");
                int index_Maz9 = reader.GetOrdinal("Maz9");
                int index_Maz10 = reader.GetOrdinal("Maz10");
                int index_Maz11 = reader.GetOrdinal("Maz11");
                int index_Maz12 = reader.GetOrdinal("Maz12");
                int index_Maz13 = reader.GetOrdinal("Maz13");
                int index_Maz14 = reader.GetOrdinal("Maz14");
                int index_Maz15 = reader.GetOrdinal("Maz15");
                int index_Maz16 = reader.GetOrdinal("Maz16");
                int index_Maz17 = reader.GetOrdinal("Maz17");
                int index_Maz18 = reader.GetOrdinal("Maz18");
                int index_Maz19 = reader.GetOrdinal("Maz19");
                int index_Maz20 = reader.GetOrdinal("Maz20");
                int index_SumHoghoghMazaya = reader.GetOrdinal("SumHoghoghMazaya");
                int index_SumHoghoghMashmoolMaliat = reader.GetOrdinal("SumHoghoghMashmoolMaliat");
                int index_SumHoghoghMashmoolBimeh = reader.GetOrdinal("SumHoghoghMashmoolBimeh");
                int index_SahmeBimeh = reader.GetOrdinal("SahmeBimeh");
                int index_Maliat = reader.GetOrdinal("Maliat");
                int index_Mosaedeh = reader.GetOrdinal("Mosaedeh");
                int index_Vam = reader.GetOrdinal("Vam");
                int index_Kasr1 = reader.GetOrdinal("Kasr1");
                int index_Kasr2 = reader.GetOrdinal("Kasr2");
                int index_Kasr3 = reader.GetOrdinal("Kasr3");
                int index_Kasr4 = reader.GetOrdinal("Kasr4");
                int index_Kasr5 = reader.GetOrdinal("Kasr5");
                int index_Kasr6 = reader.GetOrdinal("Kasr6");
                int index_Kasr7 = reader.GetOrdinal("Kasr7");
                int index_Kasr8 = reader.GetOrdinal("Kasr8");
                int index_Kasr9 = reader.GetOrdinal("Kasr9");
                int index_Kasr10 = reader.GetOrdinal("Kasr10");
                int index_Kasr11 = reader.GetOrdinal("Kasr11");
                int index_Kasr12 = reader.GetOrdinal("Kasr12");
                int index_Kasr13 = reader.GetOrdinal("Kasr13");
                int index_Kasr14 = reader.GetOrdinal("Kasr14");
                int index_Kasr15 = reader.GetOrdinal("Kasr15");
                int index_Kasr16 = reader.GetOrdinal("Kasr16");
                int index_Kasr17 = reader.GetOrdinal("Kasr17");
                int index_Kasr18 = reader.GetOrdinal("Kasr18");
                int index_Kasr19 = reader.GetOrdinal("Kasr19");
                int index_Kasr20 = reader.GetOrdinal("Kasr20");
                int index_SumMaz = reader.GetOrdinal("SumMaz");
                int index_SumKasr = reader.GetOrdinal("SumKasr");
                int index_KhalesePardakhti = reader.GetOrdinal("KhalesePardakhti");

                int index_myTimeStamp = reader.GetOrdinal("myTimeStamp");


                // The key comes from the argument rather than the row, because the WHERE clause
                // already fixed it.
                HoghoghDastmozdItemData.HoghoghDastmozdItemId = HoghoghDastmozdItemId;
                // Each field is copied only when its column is not NULL. A NULL leaves the
                // property at whatever a new HoghoghDastmozdItemDATA holds, rather than throwing
                // as the same column would in FindDTO.
                if (!reader.IsDBNull(index_HoghoghDastmozdId)) HoghoghDastmozdItemData.HoghoghDastmozdId = Convert.ToInt32(reader[index_HoghoghDastmozdId]);
                if (!reader.IsDBNull(index_CustomerId)) HoghoghDastmozdItemData.CustomerId = Convert.ToInt32(reader[index_CustomerId]);
                if (!reader.IsDBNull(index_HoghoghRoozaneh)) HoghoghDastmozdItemData.HoghoghRoozaneh = Convert.ToDecimal(reader[index_HoghoghRoozaneh]);
                if (!reader.IsDBNull(index_RoozKar)) HoghoghDastmozdItemData.RoozKar = Convert.ToDecimal(reader[index_RoozKar]);
                if (!reader.IsDBNull(index_HoghoghMahaneh)) HoghoghDastmozdItemData.HoghoghMahaneh = Convert.ToDecimal(reader[index_HoghoghMahaneh]);
                if (!reader.IsDBNull(index_TimeEzafehKar)) HoghoghDastmozdItemData.TimeEzafehKar = Convert.ToDecimal(reader[index_TimeEzafehKar]);
                if (!reader.IsDBNull(index_PriceEzafehKar)) HoghoghDastmozdItemData.PriceEzafehKar = Convert.ToDecimal(reader[index_PriceEzafehKar]);
                if (!reader.IsDBNull(index_Maskan)) HoghoghDastmozdItemData.Maskan = Convert.ToDecimal(reader[index_Maskan]);
                if (!reader.IsDBNull(index_Jazb)) HoghoghDastmozdItemData.Jazb = Convert.ToDecimal(reader[index_Jazb]);
                if (!reader.IsDBNull(index_Olad)) HoghoghDastmozdItemData.Olad = Convert.ToDecimal(reader[index_Olad]);
                if (!reader.IsDBNull(index_Maz1)) HoghoghDastmozdItemData.Maz1 = Convert.ToDecimal(reader[index_Maz1]);
                if (!reader.IsDBNull(index_Maz2)) HoghoghDastmozdItemData.Maz2 = Convert.ToDecimal(reader[index_Maz2]);
                if (!reader.IsDBNull(index_Maz3)) HoghoghDastmozdItemData.Maz3 = Convert.ToDecimal(reader[index_Maz3]);
                if (!reader.IsDBNull(index_Maz4)) HoghoghDastmozdItemData.Maz4 = Convert.ToDecimal(reader[index_Maz4]);
                if (!reader.IsDBNull(index_Maz5)) HoghoghDastmozdItemData.Maz5 = Convert.ToDecimal(reader[index_Maz5]);
                if (!reader.IsDBNull(index_Maz6)) HoghoghDastmozdItemData.Maz6 = Convert.ToDecimal(reader[index_Maz6]);
                if (!reader.IsDBNull(index_Maz7)) HoghoghDastmozdItemData.Maz7 = Convert.ToDecimal(reader[index_Maz7]);
                if (!reader.IsDBNull(index_Maz8)) HoghoghDastmozdItemData.Maz8 = Convert.ToDecimal(reader[index_Maz8]);
                if (!reader.IsDBNull(index_Maz9)) HoghoghDastmozdItemData.Maz9 = Convert.ToDecimal(reader[index_Maz9]);
                if (!reader.IsDBNull(index_Maz10)) HoghoghDastmozdItemData.Maz10 = Convert.ToDecimal(reader[index_Maz10]);
                if (!reader.IsDBNull(index_Maz11)) HoghoghDastmozdItemData.Maz11 = Convert.ToDecimal(reader[index_Maz11]);
                if (!reader.IsDBNull(index_Maz12)) HoghoghDastmozdItemData.Maz12 = Convert.ToDecimal(reader[index_Maz12]);
                if (!reader.IsDBNull(index_Maz13)) HoghoghDastmozdItemData.Maz13 = Convert.ToDecimal(reader[index_Maz13]);
                if (!reader.IsDBNull(index_Maz14)) HoghoghDastmozdItemData.Maz14 = Convert.ToDecimal(reader[index_Maz14]);
                if (!reader.IsDBNull(index_Maz15)) HoghoghDastmozdItemData.Maz15 = Convert.ToDecimal(reader[index_Maz15]);
                if (!reader.IsDBNull(index_Maz16)) HoghoghDastmozdItemData.Maz16 = Convert.ToDecimal(reader[index_Maz16]);
                if (!reader.IsDBNull(index_Maz17)) HoghoghDastmozdItemData.Maz17 = Convert.ToDecimal(reader[index_Maz17]);
                if (!reader.IsDBNull(index_Maz18)) HoghoghDastmozdItemData.Maz18 = Convert.ToDecimal(reader[index_Maz18]);
                if (!reader.IsDBNull(index_Maz19)) HoghoghDastmozdItemData.Maz19 = Convert.ToDecimal(reader[index_Maz19]);
                if (!reader.IsDBNull(index_Maz20)) HoghoghDastmozdItemData.Maz20 = Convert.ToDecimal(reader[index_Maz20]);
                if (!reader.IsDBNull(index_SumHoghoghMazaya)) HoghoghDastmozdItemData.SumHoghoghMazaya = Convert.ToDecimal(reader[index_SumHoghoghMazaya]);
                if (!reader.IsDBNull(index_SumHoghoghMashmoolMaliat)) HoghoghDastmozdItemData.SumHoghoghMashmoolMaliat = Convert.ToDecimal(reader[index_SumHoghoghMashmoolMaliat]);
                if (!reader.IsDBNull(index_SumHoghoghMashmoolBimeh)) HoghoghDastmozdItemData.SumHoghoghMashmoolBimeh = Convert.ToDecimal(reader[index_SumHoghoghMashmoolBimeh]);
                if (!reader.IsDBNull(index_SahmeBimeh)) HoghoghDastmozdItemData.SahmeBimeh = Convert.ToDecimal(reader[index_SahmeBimeh]);
                if (!reader.IsDBNull(index_Maliat)) HoghoghDastmozdItemData.Maliat = Convert.ToDecimal(reader[index_Maliat]);
                if (!reader.IsDBNull(index_Mosaedeh)) HoghoghDastmozdItemData.Mosaedeh = Convert.ToDecimal(reader[index_Mosaedeh]);
                if (!reader.IsDBNull(index_Vam)) HoghoghDastmozdItemData.Vam = Convert.ToDecimal(reader[index_Vam]);
                if (!reader.IsDBNull(index_Kasr1)) HoghoghDastmozdItemData.Kasr1 = Convert.ToDecimal(reader[index_Kasr1]);
                if (!reader.IsDBNull(index_Kasr2)) HoghoghDastmozdItemData.Kasr2 = Convert.ToDecimal(reader[index_Kasr2]);
                if (!reader.IsDBNull(index_Kasr3)) HoghoghDastmozdItemData.Kasr3 = Convert.ToDecimal(reader[index_Kasr3]);
                if (!reader.IsDBNull(index_Kasr4)) HoghoghDastmozdItemData.Kasr4 = Convert.ToDecimal(reader[index_Kasr4]);
                if (!reader.IsDBNull(index_Kasr5)) HoghoghDastmozdItemData.Kasr5 = Convert.ToDecimal(reader[index_Kasr5]);
                if (!reader.IsDBNull(index_Kasr6)) HoghoghDastmozdItemData.Kasr6 = Convert.ToDecimal(reader[index_Kasr6]);
                if (!reader.IsDBNull(index_Kasr7)) HoghoghDastmozdItemData.Kasr7 = Convert.ToDecimal(reader[index_Kasr7]);
                if (!reader.IsDBNull(index_Kasr8)) HoghoghDastmozdItemData.Kasr8 = Convert.ToDecimal(reader[index_Kasr8]);
                if (!reader.IsDBNull(index_Kasr9)) HoghoghDastmozdItemData.Kasr9 = Convert.ToDecimal(reader[index_Kasr9]);
                if (!reader.IsDBNull(index_Kasr10)) HoghoghDastmozdItemData.Kasr10 = Convert.ToDecimal(reader[index_Kasr10]);
                if (!reader.IsDBNull(index_Kasr11)) HoghoghDastmozdItemData.Kasr11 = Convert.ToDecimal(reader[index_Kasr11]);
                if (!reader.IsDBNull(index_Kasr12)) HoghoghDastmozdItemData.Kasr12 = Convert.ToDecimal(reader[index_Kasr12]);
                if (!reader.IsDBNull(index_Kasr13)) HoghoghDastmozdItemData.Kasr13 = Convert.ToDecimal(reader[index_Kasr13]);
                if (!reader.IsDBNull(index_Kasr14)) HoghoghDastmozdItemData.Kasr14 = Convert.ToDecimal(reader[index_Kasr14]);
                if (!reader.IsDBNull(index_Kasr15)) HoghoghDastmozdItemData.Kasr15 = Convert.ToDecimal(reader[index_Kasr15]);
                if (!reader.IsDBNull(index_Kasr16)) HoghoghDastmozdItemData.Kasr16 = Convert.ToDecimal(reader[index_Kasr16]);
                if (!reader.IsDBNull(index_Kasr17)) HoghoghDastmozdItemData.Kasr17 = Convert.ToDecimal(reader[index_Kasr17]);
                if (!reader.IsDBNull(index_Kasr18)) HoghoghDastmozdItemData.Kasr18 = Convert.ToDecimal(reader[index_Kasr18]);
                if (!reader.IsDBNull(index_Kasr19)) HoghoghDastmozdItemData.Kasr19 = Convert.ToDecimal(reader[index_Kasr19]);
                if (!reader.IsDBNull(index_Kasr20)) HoghoghDastmozdItemData.Kasr20 = Convert.ToDecimal(reader[index_Kasr20]);
                if (!reader.IsDBNull(index_SumMaz)) HoghoghDastmozdItemData.SumMaz = Convert.ToDecimal(reader[index_SumMaz]);
                if (!reader.IsDBNull(index_SumKasr)) HoghoghDastmozdItemData.SumKasr = Convert.ToDecimal(reader[index_SumKasr]);
                if (!reader.IsDBNull(index_KhalesePardakhti)) HoghoghDastmozdItemData.KhalesePardakhti = Convert.ToDecimal(reader[index_KhalesePardakhti]);

                // The stamp is kept as the raw byte array. Update compares it with the stored
                // stamp and sends it back in its WHERE clause, so a caller that changes these
                // bytes makes its own save fail with code 1.
                if (!reader.IsDBNull(index_myTimeStamp))
                    HoghoghDastmozdItemData.MyTimeStamp = (Byte[])reader[index_myTimeStamp];
                reader.Close();

            }
            catch (Exception ex)
            {
                // Mapping failures are shown to the user and turned into a null result. From
                // Update's side they look the same as a missing row and produce code -1.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                reader.Close();

                HoghoghDastmozdItemData = null;

            }
            finally
            {
                // The connection is closed before the customer is fetched, so the lookup below
                // runs after this method's own reader and connection are done.
                m_sqlconn.Close();
                // The customer is fetched only for a row read successfully with a positive
                // CustomerId; zero or a negative id leaves TheCustomer unset. This lookup also
                // runs every time Update calls GetById, adding one more database call to each
                // save.
                if (HoghoghDastmozdItemData != null && HoghoghDastmozdItemData.CustomerId > 0)
                {
                    HoghoghDastmozdItemData.TheCustomer = M_CustomerDA.GetByIdByDapper(HoghoghDastmozdItemData.CustomerId);
                }

            }
            // Returns null for a missing key or a mapping failure, and otherwise the filled object
            // with its stamp and customer.
            return HoghoghDastmozdItemData;

        }
        //-------------------------- Delete
        // Delete
        // توضیحات
        // Delete  این متد، یک رکورد را از دیتابیس حذف می کند
        public void Delete(int HoghoghDastmozdItemId)

        {
            // Deletes by key only. Unlike Update, no stamp is compared, and the affected-row count
            // is not read, so a key that matches nothing returns normally.
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "Delete From HoghoghDastmozdItem  where HoghoghDastmozdItemId=@HoghoghDastmozdItemId ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdItemId", HoghoghDastmozdItemId);

            m_sqlconn.Open();
            try
            {
                // Any SQL error propagates to the caller after the finally block closes the
                // connection.
                m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                m_sqlconn.Close();
            }
        }
        //--------------------- FillHoghoghDastmozdItemList
        // FillHoghoghDastmozdItemList
        // توضیحات
        // این متد، ردیف های یک لیست حقوق و دستمزد را
        // به همراه مشخصات شخص هر ردیف در قالب لیست بازمی گرداند
        public IList<HoghoghDastmozdItemDATA> FillHoghoghDastmozdItemList(int HoghoghDastmozdId)
        {
            // Returned empty when the parent id has no items. Since errors propagate instead of
            // being caught, the method never returns null.
            IList<HoghoghDastmozdItemDATA> HoghoghDastmozdItemDATAList = new List<HoghoghDastmozdItemDATA>();
            // One CustomerDA instance serves all rows. Its lookup is called once per item inside
            // the read loop below.
            CustomerDA M_CustomerDA = new CustomerDA();


            m_sqlcommand.CommandType = CommandType.Text;
            // The WHERE clause filters on HoghoghDastmozdId, which is not in the select list, so
            // each object gets that value from the argument instead. Unlike FindDTO, there is no
            // join: customer data come from a separate lookup per row, and myTimeStamp is selected
            // so the items can be saved later.
            m_sqlcommand.CommandText = "SELECT     HoghoghDastmozdItemId, CustomerId, HoghoghRoozaneh, RoozKar, HoghoghMahaneh, TimeEzafehKar, PriceEzafehKar, "+
                " Maskan, Jazb, Olad, Maz1, Maz2, Maz3, Maz4, Maz5, Maz6, Maz7, Maz8, Maz9, Maz10, Maz11, Maz12, Maz13, Maz14, Maz15, Maz16, Maz17,"+
                "  Maz18, Maz19, Maz20, SumHoghoghMazaya,SumHoghoghMashmoolMaliat, SumHoghoghMashmoolBimeh, SahmeBimeh, Maliat, Mosaedeh, Vam, Kasr1, Kasr2, Kasr3, Kasr4, "+
  "  Kasr5, Kasr6, Kasr7, Kasr8, Kasr9, Kasr10, Kasr11, Kasr12, Kasr13, Kasr14, Kasr15, Kasr16, Kasr17, Kasr18, Kasr19, Kasr20, SumMaz, SumKasr, "+
  "  KhalesePardakhti, myTimeStamp"+
   " FROM         dbo.HoghoghDastmozdItem "+
 " WHERE     (HoghoghDastmozdId = @HoghoghDastmozdId )";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdId);



            m_sqlconn.Open();
            // Initialised to null so the finally block can tell whether ExecuteReader got as far
            // as creating a reader.
            SqlDataReader reader = null;
            try
            {
            // There is no catch. Any error in execution, mapping or the customer lookup
            // propagates, and the caller gets no partial list, which differs from FindDTO and
            // GetById.
            reader = m_sqlcommand.ExecuteReader();
            while (reader.Read())
            {
                HoghoghDastmozdItemDATA HoghoghDastmozdItemData = new HoghoghDastmozdItemDATA();
                // GetOrdinal is called again on every row. The ordinals are the same for all rows
                // of one result, so each pass yields the same indexes.
                int index_HoghoghDastmozdItemId = reader.GetOrdinal("HoghoghDastmozdItemId");
                int index_CustomerId = reader.GetOrdinal("CustomerId");
                int index_HoghoghRoozaneh = reader.GetOrdinal("HoghoghRoozaneh");
                int index_RoozKar = reader.GetOrdinal("RoozKar");
                int index_HoghoghMahaneh = reader.GetOrdinal("HoghoghMahaneh");
                int index_TimeEzafehKar = reader.GetOrdinal("TimeEzafehKar");
                int index_PriceEzafehKar = reader.GetOrdinal("PriceEzafehKar");
                int index_Maskan = reader.GetOrdinal("Maskan");
                int index_Jazb = reader.GetOrdinal("Jazb");
                int index_Olad = reader.GetOrdinal("Olad");
                int index_Maz1 = reader.GetOrdinal("Maz1");
                int index_Maz2 = reader.GetOrdinal("Maz2");
                int index_Maz3 = reader.GetOrdinal("Maz3");
                int index_Maz4 = reader.GetOrdinal("Maz4");
                int index_Maz5 = reader.GetOrdinal("Maz5");
                int index_Maz6 = reader.GetOrdinal("Maz6");
                int index_Maz7 = reader.GetOrdinal("Maz7");
                int index_Maz8 = reader.GetOrdinal("Maz8");
                int index_Maz9 = reader.GetOrdinal("Maz9");
                int index_Maz10 = reader.GetOrdinal("Maz10");
                int index_Maz11 = reader.GetOrdinal("Maz11");
                int index_Maz12 = reader.GetOrdinal("Maz12");
                int index_Maz13 = reader.GetOrdinal("Maz13");
                int index_Maz14 = reader.GetOrdinal("Maz14");
                int index_Maz15 = reader.GetOrdinal("Maz15");
                int index_Maz16 = reader.GetOrdinal("Maz16");
                int index_Maz17 = reader.GetOrdinal("Maz17");
                int index_Maz18 = reader.GetOrdinal("Maz18");
                int index_Maz19 = reader.GetOrdinal("Maz19");
                int index_Maz20 = reader.GetOrdinal("Maz20");
                int index_SumHoghoghMazaya = reader.GetOrdinal("SumHoghoghMazaya");
                int index_SumHoghoghMashmoolMaliat = reader.GetOrdinal("SumHoghoghMashmoolMaliat");
                int index_SumHoghoghMashmoolBimeh = reader.GetOrdinal("SumHoghoghMashmoolBimeh");
                int index_SahmeBimeh = reader.GetOrdinal("SahmeBimeh");
                int index_Maliat = reader.GetOrdinal("Maliat");
                int index_Mosaedeh = reader.GetOrdinal("Mosaedeh");
                int index_Vam = reader.GetOrdinal("Vam");
                int index_Kasr1 = reader.GetOrdinal("Kasr1");
                int index_Kasr2 = reader.GetOrdinal("Kasr2");
                int index_Kasr3 = reader.GetOrdinal("Kasr3");
                int index_Kasr4 = reader.GetOrdinal("Kasr4");
                int index_Kasr5 = reader.GetOrdinal("Kasr5");
                int index_Kasr6 = reader.GetOrdinal("Kasr6");
                int index_Kasr7 = reader.GetOrdinal("Kasr7");
                int index_Kasr8 = reader.GetOrdinal("Kasr8");
                int index_Kasr9 = reader.GetOrdinal("Kasr9");
                int index_Kasr10 = reader.GetOrdinal("Kasr10");
                int index_Kasr11 = reader.GetOrdinal("Kasr11");
                int index_Kasr12 = reader.GetOrdinal("Kasr12");
                int index_Kasr13 = reader.GetOrdinal("Kasr13");
                int index_Kasr14 = reader.GetOrdinal("Kasr14");
                int index_Kasr15 = reader.GetOrdinal("Kasr15");
                int index_Kasr16 = reader.GetOrdinal("Kasr16");
                int index_Kasr17 = reader.GetOrdinal("Kasr17");
                int index_Kasr18 = reader.GetOrdinal("Kasr18");
                int index_Kasr19 = reader.GetOrdinal("Kasr19");
                int index_Kasr20 = reader.GetOrdinal("Kasr20");
                int index_SumMaz = reader.GetOrdinal("SumMaz");
                int index_SumKasr = reader.GetOrdinal("SumKasr");
                int index_KhalesePardakhti = reader.GetOrdinal("KhalesePardakhti");

                int index_myTimeStamp = reader.GetOrdinal("myTimeStamp");


                // Taken from the method argument, since every returned row matched it in the WHERE
                // clause.
                HoghoghDastmozdItemData.HoghoghDastmozdId = HoghoghDastmozdId;
                // As in GetById, a NULL column is skipped and the property keeps its default, so a
                // NULL amount does not fail here.
                if (!reader.IsDBNull(index_HoghoghDastmozdItemId)) HoghoghDastmozdItemData.HoghoghDastmozdItemId =Convert.ToInt32(reader[index_HoghoghDastmozdItemId]);
                if (!reader.IsDBNull(index_CustomerId)) HoghoghDastmozdItemData.CustomerId =Convert.ToInt32(reader[index_CustomerId]);
                if (!reader.IsDBNull(index_HoghoghRoozaneh)) HoghoghDastmozdItemData.HoghoghRoozaneh =Convert.ToDecimal(reader[index_HoghoghRoozaneh]);
                if (!reader.IsDBNull(index_RoozKar)) HoghoghDastmozdItemData.RoozKar =Convert.ToDecimal(reader[index_RoozKar]);
                if (!reader.IsDBNull(index_HoghoghMahaneh)) HoghoghDastmozdItemData.HoghoghMahaneh =Convert.ToDecimal(reader[index_HoghoghMahaneh]);
                if (!reader.IsDBNull(index_TimeEzafehKar)) HoghoghDastmozdItemData.TimeEzafehKar =Convert.ToDecimal(reader[index_TimeEzafehKar]);
                if (!reader.IsDBNull(index_PriceEzafehKar)) HoghoghDastmozdItemData.PriceEzafehKar =Convert.ToDecimal(reader[index_PriceEzafehKar]);
                if (!reader.IsDBNull(index_Maskan)) HoghoghDastmozdItemData.Maskan =Convert.ToDecimal(reader[index_Maskan]);
                if (!reader.IsDBNull(index_Jazb)) HoghoghDastmozdItemData.Jazb =Convert.ToDecimal(reader[index_Jazb]);
                if (!reader.IsDBNull(index_Olad)) HoghoghDastmozdItemData.Olad =Convert.ToDecimal(reader[index_Olad]);
                if (!reader.IsDBNull(index_Maz1)) HoghoghDastmozdItemData.Maz1 =Convert.ToDecimal(reader[index_Maz1]);
                if (!reader.IsDBNull(index_Maz2)) HoghoghDastmozdItemData.Maz2 =Convert.ToDecimal(reader[index_Maz2]);
                if (!reader.IsDBNull(index_Maz3)) HoghoghDastmozdItemData.Maz3 =Convert.ToDecimal(reader[index_Maz3]);
                if (!reader.IsDBNull(index_Maz4)) HoghoghDastmozdItemData.Maz4 =Convert.ToDecimal(reader[index_Maz4]);
                if (!reader.IsDBNull(index_Maz5)) HoghoghDastmozdItemData.Maz5 =Convert.ToDecimal(reader[index_Maz5]);
                if (!reader.IsDBNull(index_Maz6)) HoghoghDastmozdItemData.Maz6 =Convert.ToDecimal(reader[index_Maz6]);
                if (!reader.IsDBNull(index_Maz7)) HoghoghDastmozdItemData.Maz7 =Convert.ToDecimal(reader[index_Maz7]);
                if (!reader.IsDBNull(index_Maz8)) HoghoghDastmozdItemData.Maz8 =Convert.ToDecimal(reader[index_Maz8]);
                if (!reader.IsDBNull(index_Maz9)) HoghoghDastmozdItemData.Maz9 =Convert.ToDecimal(reader[index_Maz9]);
                if (!reader.IsDBNull(index_Maz10)) HoghoghDastmozdItemData.Maz10 =Convert.ToDecimal(reader[index_Maz10]);
                if (!reader.IsDBNull(index_Maz11)) HoghoghDastmozdItemData.Maz11 =Convert.ToDecimal(reader[index_Maz11]);
                if (!reader.IsDBNull(index_Maz12)) HoghoghDastmozdItemData.Maz12 =Convert.ToDecimal(reader[index_Maz12]);
                if (!reader.IsDBNull(index_Maz13)) HoghoghDastmozdItemData.Maz13 =Convert.ToDecimal(reader[index_Maz13]);
                if (!reader.IsDBNull(index_Maz14)) HoghoghDastmozdItemData.Maz14 =Convert.ToDecimal(reader[index_Maz14]);
                if (!reader.IsDBNull(index_Maz15)) HoghoghDastmozdItemData.Maz15 =Convert.ToDecimal(reader[index_Maz15]);
                if (!reader.IsDBNull(index_Maz16)) HoghoghDastmozdItemData.Maz16 =Convert.ToDecimal(reader[index_Maz16]);
                if (!reader.IsDBNull(index_Maz17)) HoghoghDastmozdItemData.Maz17 =Convert.ToDecimal(reader[index_Maz17]);
                if (!reader.IsDBNull(index_Maz18)) HoghoghDastmozdItemData.Maz18 =Convert.ToDecimal(reader[index_Maz18]);
                if (!reader.IsDBNull(index_Maz19)) HoghoghDastmozdItemData.Maz19 =Convert.ToDecimal(reader[index_Maz19]);
                if (!reader.IsDBNull(index_Maz20)) HoghoghDastmozdItemData.Maz20 =Convert.ToDecimal(reader[index_Maz20]);
                if (!reader.IsDBNull(index_SumHoghoghMazaya)) HoghoghDastmozdItemData.SumHoghoghMazaya =Convert.ToDecimal(reader[index_SumHoghoghMazaya]);
                if (!reader.IsDBNull(index_SumHoghoghMashmoolMaliat)) HoghoghDastmozdItemData.SumHoghoghMashmoolMaliat= Convert.ToDecimal(reader[index_SumHoghoghMashmoolMaliat]);
                if (!reader.IsDBNull(index_SumHoghoghMashmoolBimeh)) HoghoghDastmozdItemData.SumHoghoghMashmoolBimeh =Convert.ToDecimal(reader[index_SumHoghoghMashmoolBimeh]);
                if (!reader.IsDBNull(index_SahmeBimeh)) HoghoghDastmozdItemData.SahmeBimeh =Convert.ToDecimal(reader[index_SahmeBimeh]);
                if (!reader.IsDBNull(index_Maliat)) HoghoghDastmozdItemData.Maliat =Convert.ToDecimal(reader[index_Maliat]);
                if (!reader.IsDBNull(index_Mosaedeh)) HoghoghDastmozdItemData.Mosaedeh =Convert.ToDecimal(reader[index_Mosaedeh]);
                if (!reader.IsDBNull(index_Vam)) HoghoghDastmozdItemData.Vam =Convert.ToDecimal(reader[index_Vam]);
                if (!reader.IsDBNull(index_Kasr1)) HoghoghDastmozdItemData.Kasr1 =Convert.ToDecimal(reader[index_Kasr1]);
                if (!reader.IsDBNull(index_Kasr2)) HoghoghDastmozdItemData.Kasr2 =Convert.ToDecimal(reader[index_Kasr2]);
                if (!reader.IsDBNull(index_Kasr3)) HoghoghDastmozdItemData.Kasr3 =Convert.ToDecimal(reader[index_Kasr3]);
                if (!reader.IsDBNull(index_Kasr4)) HoghoghDastmozdItemData.Kasr4 =Convert.ToDecimal(reader[index_Kasr4]);
                if (!reader.IsDBNull(index_Kasr5)) HoghoghDastmozdItemData.Kasr5 =Convert.ToDecimal(reader[index_Kasr5]);
                if (!reader.IsDBNull(index_Kasr6)) HoghoghDastmozdItemData.Kasr6 =Convert.ToDecimal(reader[index_Kasr6]);
                if (!reader.IsDBNull(index_Kasr7)) HoghoghDastmozdItemData.Kasr7 =Convert.ToDecimal(reader[index_Kasr7]);
                if (!reader.IsDBNull(index_Kasr8)) HoghoghDastmozdItemData.Kasr8 =Convert.ToDecimal(reader[index_Kasr8]);
                if (!reader.IsDBNull(index_Kasr9)) HoghoghDastmozdItemData.Kasr9 =Convert.ToDecimal(reader[index_Kasr9]);
                if (!reader.IsDBNull(index_Kasr10)) HoghoghDastmozdItemData.Kasr10 =Convert.ToDecimal(reader[index_Kasr10]);
                if (!reader.IsDBNull(index_Kasr11)) HoghoghDastmozdItemData.Kasr11 =Convert.ToDecimal(reader[index_Kasr11]);
                if (!reader.IsDBNull(index_Kasr12)) HoghoghDastmozdItemData.Kasr12 =Convert.ToDecimal(reader[index_Kasr12]);
                if (!reader.IsDBNull(index_Kasr13)) HoghoghDastmozdItemData.Kasr13 =Convert.ToDecimal(reader[index_Kasr13]);
                if (!reader.IsDBNull(index_Kasr14)) HoghoghDastmozdItemData.Kasr14=Convert.ToDecimal(reader[index_Kasr14]);
                if (!reader.IsDBNull(index_Kasr15)) HoghoghDastmozdItemData.Kasr15 =Convert.ToDecimal(reader[index_Kasr15]);
                if (!reader.IsDBNull(index_Kasr16)) HoghoghDastmozdItemData.Kasr16 =Convert.ToDecimal(reader[index_Kasr16]);
                if (!reader.IsDBNull(index_Kasr17)) HoghoghDastmozdItemData.Kasr17 =Convert.ToDecimal(reader[index_Kasr17]);
                if (!reader.IsDBNull(index_Kasr18)) HoghoghDastmozdItemData.Kasr18 =Convert.ToDecimal(reader[index_Kasr18]);
                if (!reader.IsDBNull(index_Kasr19)) HoghoghDastmozdItemData.Kasr19 =Convert.ToDecimal(reader[index_Kasr19]);
                if (!reader.IsDBNull(index_Kasr20)) HoghoghDastmozdItemData.Kasr20=Convert.ToDecimal(reader[index_Kasr20]);
                if (!reader.IsDBNull(index_SumMaz)) HoghoghDastmozdItemData.SumMaz =Convert.ToDecimal(reader[index_SumMaz]);
                if (!reader.IsDBNull(index_SumKasr)) HoghoghDastmozdItemData.SumKasr =Convert.ToDecimal(reader[index_SumKasr]);
                if (!reader.IsDBNull(index_KhalesePardakhti)) HoghoghDastmozdItemData.KhalesePardakhti =Convert.ToDecimal(reader[index_KhalesePardakhti]);

                // Reading the stamp here lets an item from this list be passed straight to Update,
                // where it drives the concurrency check.
                if (!reader.IsDBNull(index_myTimeStamp))
                HoghoghDastmozdItemData.MyTimeStamp =(Byte[])reader[index_myTimeStamp];
                // The customer is fetched while this reader is still open, one lookup per item;
                // rows with a CustomerId of zero or less skip it. For example, a list of 30 items
                // that all have customers costs 31 database calls in all: one for the list and one
                // per customer.
                if (HoghoghDastmozdItemData.CustomerId > 0)
                {
                    HoghoghDastmozdItemData.TheCustomer = M_CustomerDA.GetByIdByDapper(HoghoghDastmozdItemData.CustomerId);
                }

                // Items are appended in the order the reader returns them. The query has no ORDER
                // BY, so that order is left to the database.
                HoghoghDastmozdItemDATAList.Add(HoghoghDastmozdItemData);
            }
            }
            finally
            {
                // Closes the reader before the connection, and only if ExecuteReader succeeded.
                // Both steps run whether the loop finished or threw.
                if (reader != null) reader.Close();
                m_sqlconn.Close();
            }
            // Holds one object per matching row, each with its stamp and, where CustomerId is
            // positive, its customer.
            return HoghoghDastmozdItemDATAList;
        }
        #endregion
    }
}
