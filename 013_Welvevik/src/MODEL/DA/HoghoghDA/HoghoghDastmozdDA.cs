/*
 * Reads, lists, inserts, updates and deletes payroll list headers in the HoghoghDastmozd table
 * through one command and connection held per instance, so calls on one instance must not overlap.
 * Each method sets the command's text and parameters, opens the connection and closes it before
 * returning. GetById also loads the list's items, and Update calls GetById first to check the
 * row-version stamp. Delete removes the header, the columns for its year and month, and their
 * formulas in one transaction. Read failures after the query runs are shown in a message box
 * rather than thrown.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA.HoghoghData;
using Welvevik.MODEL.DA.HoghoghDA;
using Welvevik.MODEL.DTO.HoghoghDTO;
using Welvevik.WinUI.Forms;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA.HoghoghDA
{


    public class HoghoghDastmozdDA
    {
		/// <summary>
		/// Shared by every method; each one clears and resets its text and parameters, so no
		/// earlier state carries over.
		/// </summary>
		private SqlCommand m_sqlcommand;
		private SqlConnection m_sqlconn;

		public HoghoghDastmozdDA()
		{
			m_sqlcommand = new SqlCommand();
			m_sqlconn = new SqlConnection();
			// The connection string is read once, when the instance is created.
			m_sqlconn.ConnectionString = SplashForm.ConStr;
			m_sqlcommand.Connection = m_sqlconn;
		}


		/// <summary>
		/// Returns null when no row matches or when reading fails after the query runs. Columns
		/// that are NULL keep the data object's defaults.
		/// </summary>
		public HoghoghDastmozdDATA GetById(int HoghoghDastmozdId)
		{
			HoghoghDastmozdItemDA myHoghoghDastmozdItemDA = new HoghoghDastmozdItemDA();

			HoghoghDastmozdDATA myHoghoghDastmozdData = new HoghoghDastmozdDATA();

			m_sqlcommand.CommandType = CommandType.Text;
			m_sqlcommand.CommandText = @"select * from HoghoghDastmozd where HoghoghDastmozdId=@HoghoghDastmozdId";
			m_sqlcommand.Parameters.Clear();
			m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdId);
			m_sqlconn.Open();

			SqlDataReader reader;
			try
			{
				reader = m_sqlcommand.ExecuteReader();
			}
			catch
			{
				// A failure while executing the query closes the connection and is rethrown to the
				// caller, unlike read errors further down.
				m_sqlconn.Close();
				throw;
			}

			try
			{
				if (!reader.Read())
				{
					reader.Close();
					myHoghoghDastmozdData = null;
					return null;
				}

				int YearCol = reader.GetOrdinal("Year");
				int MonthCol = reader.GetOrdinal("Month");
				int TanzimDateCol = reader.GetOrdinal("TanzimDate");
				int UserIdCol = reader.GetOrdinal("UserId");
				int MoafAzMaliatValueCol = reader.GetOrdinal("MoafAzMaliatValue");
				int ZaribMaliatCol = reader.GetOrdinal("ZaribMaliat");
				int SaghfeBimehCol = reader.GetOrdinal("SaghfeBimeh");
				int DescriptionCol = reader.GetOrdinal("Description");
				int MyTimeStampCol = reader.GetOrdinal("myTimeStamp");

				// The id is set from the argument, so any positive id found here later triggers
				// loading the items.
				myHoghoghDastmozdData.HoghoghDastmozdId = HoghoghDastmozdId;
				if (!reader.IsDBNull(YearCol))
				{
					myHoghoghDastmozdData.Year = Convert.ToInt32(reader[YearCol]);
				}
				if (!reader.IsDBNull(MonthCol))
				{
					myHoghoghDastmozdData.Month = Convert.ToInt32(reader[MonthCol]);
				}
				if ((!reader.IsDBNull(TanzimDateCol)))
				{
					myHoghoghDastmozdData.TanzimDate = Convert.ToDateTime(reader[TanzimDateCol]);
				}
				if ((!reader.IsDBNull(MoafAzMaliatValueCol)))
				{
					myHoghoghDastmozdData.MoafAzMaliatValue = Convert.ToDecimal(reader[MoafAzMaliatValueCol]);
				}
				if (!reader.IsDBNull(ZaribMaliatCol))
				{
					myHoghoghDastmozdData.ZaribMaliat = Convert.ToDecimal(reader[ZaribMaliatCol]);
				}
				if ((!reader.IsDBNull(UserIdCol)))
				{
					myHoghoghDastmozdData.UserId = Convert.ToInt32(reader[UserIdCol]);
				}
				if (!reader.IsDBNull(SaghfeBimehCol))
				{
					myHoghoghDastmozdData.SaghfeBimeh = Convert.ToDecimal(reader[SaghfeBimehCol]);
				}
				if (!reader.IsDBNull(DescriptionCol))
				{
					myHoghoghDastmozdData.Description = reader.GetString(DescriptionCol);
				}
				if (!reader.IsDBNull(MyTimeStampCol))
				{
					// The row-version bytes are kept so that Update can detect whether someone
					// else has changed the row.
					myHoghoghDastmozdData.MyTimeStamp = (byte[])(reader[MyTimeStampCol]);
				}
				reader.Close();
			}

			catch (Exception ex)
			{
				// Any read error is shown to the user and turned into a null result.
				XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
				reader.Close();
				myHoghoghDastmozdData = null;
			}
			finally
			{
				m_sqlconn.Close();
				// Items are loaded only after this connection is closed, and only when the header
				// was found. For example, id 5 that exists gets its item list, while a missing id
				// returns null before reaching this point.
				if (myHoghoghDastmozdData != null && myHoghoghDastmozdData.HoghoghDastmozdId > 0)
				{
					myHoghoghDastmozdData.TheHoghoghDastmozdItem = myHoghoghDastmozdItemDA.FillHoghoghDastmozdItemList(myHoghoghDastmozdData.HoghoghDastmozdId);
				}
			}
			return (myHoghoghDastmozdData);
		}

		/// <summary>
		/// Deletion is allowed only when no HoghoghDastmozdItem row refers to the header. On a read
		/// error the message is shown and false is returned.
		/// </summary>
		public Boolean CanDelete(int HoghoghDastmozdId)
		{
			Boolean result = false;
			m_sqlcommand.CommandType = CommandType.Text;
			m_sqlcommand.CommandText = @"select * from HoghoghDastmozdItem  where HoghoghDastmozdId=@HoghoghDastmozdId";
			m_sqlcommand.Parameters.Clear();
			m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdId);
			m_sqlconn.Open();
			SqlDataReader reader;
			try
			{
				reader = m_sqlcommand.ExecuteReader();
			}
			catch
			{
				m_sqlconn.Close();
				throw;
			}
			try
			{
				reader.Read();
				if (reader.HasRows)
				{
					result = false;
				}
				else
				{
					result = true;
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
				reader.Close();
			}
			finally
			{
				m_sqlconn.Close();
			}
			return (result);
		}
		/// <summary>
		/// The column ids are collected before the transaction starts, because the columns
		/// themselves are deleted inside it and their formulas are then deleted by those ids.
		/// </summary>
		public void Delete(HoghoghDastmozdDATA myHoghoghDastmozd)
		{

			HoghoghColumnDA myHoghoghColumnDA = new HoghoghColumnDA();
			HoghoghColFormulDA  myHoghoghColFormulDA = new HoghoghColFormulDA();

			IList<int> colIdList = myHoghoghColumnDA.FindHoghoghColumnIdListBy_Year_Month(myHoghoghDastmozd.Year, myHoghoghDastmozd.Month);

			m_sqlcommand.CommandType = CommandType.Text;
			m_sqlcommand.CommandText = @"delete from HoghoghDastmozd  where HoghoghDastmozdId=@HoghoghDastmozdId";
			m_sqlcommand.Parameters.Clear();
			m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", myHoghoghDastmozd.HoghoghDastmozdId);
			m_sqlconn.Open();
			// The shared command carries this transaction into the column and formula deletes
			// below, so all three deletes commit or roll back together.
			SqlTransaction _transaction = m_sqlconn.BeginTransaction();
			m_sqlcommand.Transaction = _transaction;
			try
			{
				m_sqlcommand.ExecuteNonQuery();

				// Columns are matched by the header's year and month, not by its id.
				myHoghoghColumnDA.Delete(myHoghoghDastmozd.Year, myHoghoghDastmozd.Month,m_sqlcommand);

 				for (int i = 0; i < colIdList.Count; i++) {
					myHoghoghColFormulDA.Delete(colIdList[i], m_sqlcommand);
				}

				_transaction.Commit();
				XtraMessageBox.Show("لیست فوق به همراه ستونها و فرمولهای تعریف شده برای ستونها، حذف شد");

			}
			catch (Exception ex)
			{
				// A failure undoes every delete and shows the message. Nothing is rethrown, so the
				// caller cannot tell success from failure.
				_transaction.Rollback();
				XtraMessageBox.Show(ex.Message);
			}
			finally
			{
				m_sqlconn.Close();
			}
		}
		public int Insert(HoghoghDastmozdDATA HoghoghDastmozdData)
		{
			m_sqlcommand.CommandType = CommandType.Text;
			// The batch inserts the row and then selects scope_identity(), so ExecuteScalar
			// returns the new header's generated id.
			m_sqlcommand.CommandText = @" Insert Into HoghoghDastmozd  (Year,Month,TanzimDate,MoafAzMaliatValue,ZaribMaliat,SaghfeBimeh,UserId,Description)   values                             (@Year,@Month,@TanzimDate,@MoafAzMaliatValue,@ZaribMaliat,@SaghfeBimeh,@UserId,@Description)      select scope_identity() as HoghoghDastmozdId ";
			m_sqlcommand.Parameters.Clear();
			m_sqlcommand.Parameters.AddWithValue("@Year", HoghoghDastmozdData.Year);
			m_sqlcommand.Parameters.AddWithValue("@Month", HoghoghDastmozdData.Month);
			m_sqlcommand.Parameters.AddWithValue("@TanzimDate", HoghoghDastmozdData.TanzimDate);
			m_sqlcommand.Parameters.AddWithValue("@MoafAzMaliatValue", HoghoghDastmozdData.MoafAzMaliatValue);
			m_sqlcommand.Parameters.AddWithValue("@ZaribMaliat", HoghoghDastmozdData.ZaribMaliat);
			m_sqlcommand.Parameters.AddWithValue("@SaghfeBimeh", HoghoghDastmozdData.SaghfeBimeh);
			m_sqlcommand.Parameters.AddWithValue("@UserId", HoghoghDastmozdData.UserId);
			m_sqlcommand.Parameters.AddWithValue("@Description", HoghoghDastmozdData.Description);
			m_sqlconn.Open();
			int HoghoghDastmozdId;
			try
			{
				HoghoghDastmozdId = Convert.ToInt32(m_sqlcommand.ExecuteScalar());
			}
			finally
			{
				m_sqlconn.Close();
			}
			return (HoghoghDastmozdId);
		}


		/// <summary>
		/// NetWorkCode reports the outcome: 0 means updated, -1 means the row no longer exists, and
		/// 1 means the row was changed by someone else since it was read. Year, Month and UserId
		/// are never changed here.
		/// </summary>
		public void Update(HoghoghDastmozdDATA HoghoghDastmozdData, out int NetWorkCode)
		{
			NetWorkCode = 0;
			// GetById opens and closes the shared connection before this method reuses the same
			// command.
			HoghoghDastmozdDATA oldHoghoghDastmozd = GetById(HoghoghDastmozdData.HoghoghDastmozdId);
			if (oldHoghoghDastmozd == null)
			{
				NetWorkCode = -1;
				return;
			}
			// The stored stamp is compared with the caller's stamp byte by byte, using each byte's
			// string form. Any difference stops the update before the database is touched.
			int length = oldHoghoghDastmozd.MyTimeStamp.GetLength(0);
			for (int i = 0; i < length; i++)
			{
				string oldValue = oldHoghoghDastmozd.MyTimeStamp.GetValue(i).ToString();
				string newValue = HoghoghDastmozdData.MyTimeStamp.GetValue(i).ToString();
				if (newValue != oldValue)
				{
					NetWorkCode = 1;
					return;
				}
			}

			m_sqlcommand.CommandType = CommandType.Text;
			// The stamp is also in the WHERE clause, so a change made between the check above and
			// this statement matches no row.
			m_sqlcommand.CommandText = @"update HoghoghDastmozd set TanzimDate=@TanzimDate,MoafAzMaliatValue=@MoafAzMaliatValue, ZaribMaliat=@ZaribMaliat,SaghfeBimeh=@SaghfeBimeh,Description=@Description where HoghoghDastmozdId=@HoghoghDastmozdId and myTimeStamp=@myTimeStamp";
			m_sqlcommand.Parameters.Clear();
			m_sqlcommand.Parameters.AddWithValue("@TanzimDate", HoghoghDastmozdData.TanzimDate);
			m_sqlcommand.Parameters.AddWithValue("@MoafAzMaliatValue", HoghoghDastmozdData.MoafAzMaliatValue);
			m_sqlcommand.Parameters.AddWithValue("@ZaribMaliat", HoghoghDastmozdData.ZaribMaliat);
			m_sqlcommand.Parameters.AddWithValue("@SaghfeBimeh", HoghoghDastmozdData.SaghfeBimeh);
			
			m_sqlcommand.Parameters.AddWithValue("@Description", HoghoghDastmozdData.Description);
			m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdData.HoghoghDastmozdId);
			m_sqlcommand.Parameters.AddWithValue("@myTimeStamp", HoghoghDastmozdData.MyTimeStamp);
			m_sqlconn.Open();
			try
			{
				// Zero affected rows means the stamp no longer matches, which is reported as a
				// conflict.
				if (m_sqlcommand.ExecuteNonQuery() == 0)
					NetWorkCode = 1;
			}
			finally
			{
				m_sqlconn.Close();
			}
		}
		/// <summary>
		/// Criteria is appended unchanged after the join, so it must supply its own WHERE or ORDER
		/// BY text. An empty string returns every header that has a matching user.
		/// </summary>
		public IList<HoghoghDastmozdDTO> FindDTO(String Criteria)
		{

			IList<HoghoghDastmozdDTO> result1 = new List<HoghoghDastmozdDTO>();
			m_sqlcommand.CommandType = CommandType.Text;
			// The inner join drops headers whose UserId has no row in Users.
			m_sqlcommand.CommandText = @"SELECT     dbo.HoghoghDastmozd.HoghoghDastmozdId,  dbo.HoghoghDastmozd.Year, dbo.HoghoghDastmozd.Month, dbo.HoghoghDastmozd.TanzimDate, dbo.HoghoghDastmozd.MoafAzMaliatValue,dbo.HoghoghDastmozd.ZaribMaliat, dbo.HoghoghDastmozd.SaghfeBimeh ,dbo.Users.UserName, dbo.HoghoghDastmozd.Description    FROM         dbo.HoghoghDastmozd INNER JOIN   dbo.Users ON dbo.HoghoghDastmozd.UserId = dbo.Users.UserId ";
			m_sqlcommand.CommandText += Criteria;
			m_sqlconn.Open();
			SqlDataReader reader;
			try
			{
				reader = m_sqlcommand.ExecuteReader();
			}
			catch
			{
				m_sqlconn.Close();
				throw;
			}
			try
			{
				while (reader.Read())
				{
					HoghoghDastmozdDTO myHoghoghDastmozdDTO = new HoghoghDastmozdDTO();
					// NULL in any numeric or date column makes Convert throw. That is caught
					// below, and the rows read so far are still returned. Convert.ToString turns a
					// NULL UserName or Description into an empty string.
					myHoghoghDastmozdDTO.HoghoghDastmozdId = Convert.ToInt32(reader["HoghoghDastmozdId"]);
					myHoghoghDastmozdDTO.Year = Convert.ToInt32(reader["Year"]);
					myHoghoghDastmozdDTO.Month = Convert.ToInt32(reader["Month"]);
					myHoghoghDastmozdDTO.TanzimDate = Convert.ToDateTime(reader["TanzimDate"]);
					myHoghoghDastmozdDTO.MoafAzMaliatValue = Convert.ToDecimal(reader["MoafAzMaliatValue"]);
					myHoghoghDastmozdDTO.ZaribMaliat = Convert.ToDecimal(reader["ZaribMaliat"]);
					myHoghoghDastmozdDTO.SaghfeBimeh = Convert.ToDecimal(reader["SaghfeBimeh"]);
					myHoghoghDastmozdDTO.UserName = Convert.ToString(reader["UserName"]);
					myHoghoghDastmozdDTO.Description = Convert.ToString(reader["Description"]);
					result1.Add(myHoghoghDastmozdDTO);
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				// Errors are shown rather than thrown, so callers get a partial or empty list.
				XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
				reader.Close();
			}
			finally
			{
				m_sqlconn.Close();
			}
			return (result1);
		}


	}
}
