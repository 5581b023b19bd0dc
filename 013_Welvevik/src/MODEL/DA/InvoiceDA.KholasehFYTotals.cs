/*
 * Three methods compute money totals over Invoice rows, each adding the summed TotalPrice,
 * SumMaliat, SumAvarez and GerdShodeh columns into one decimal. One method totals a single day for
 * one user and intermediary group. The other two total a date range, one for invoice types 'F' and
 * 'R' and one for type 'Y'. Each method builds a SQL text, binds named parameters, opens its own
 * connection from _ConSTR and reads one aggregate row. On any exception during open or read, it
 * shows the message in a dialog and returns 0.
 */
using System;
using System.Data.SqlClient;

using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
	public partial class InvoiceDA
	{
		/// <summary>
		/// Returns the single-day total for one user. Invoices are matched to an intermediary group
		/// through InvoiceVaseteh and Customer using LEFT JOINs, so invoices without a link get
		/// group 0.
		/// </summary>
		public decimal SumTotalPriceOfUserForDailyChart(DateTime _StartDate, int _UserId, int _VasetehGroupId)
		{
			decimal value = 0m;
			using (SqlConnection conn = new SqlConnection(_ConSTR))
			{
				using (SqlCommand cmd = new SqlCommand())
				{
					cmd.Connection = conn;
					cmd.CommandType = System.Data.CommandType.Text;
					// ISNULL around each SUM keeps a missing column from turning the whole
					// addition into NULL. For example, sums of 100, 9, NULL and 1 give 110.
					cmd.CommandText = " SELECT  ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+  ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum  FROM         dbo.Invoice  LEFT OUTER JOIN    dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN    dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId LEFT OUTER JOIN    dbo.VasetehGroup ON dbo.Customer.VasetehGroupId = dbo.VasetehGroup.VasetehGroupId  WHERE     (InvoiceType='F' OR InvoiceType='R' ) AND (InvoiceDate = @StartDate) AND(UserId = @UserId) AND (ISNULL(dbo.VasetehGroup.VasetehGroupId, 0) = @VasetehGroupId) ";
					cmd.Parameters.Clear();
					// Only the date part is sent, as yyyy/MM/dd text, so the time of _StartDate
					// plays no part in the match.
					cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
					cmd.Parameters.AddWithValue("@UserId", _UserId);
					cmd.Parameters.AddWithValue("@VasetehGroupId", _VasetehGroupId);
					try
					{
						conn.Open();
						using (SqlDataReader dr = cmd.ExecuteReader())
						{
							// An aggregate query without GROUP BY returns exactly one row, even
							// when no invoice matches, so a single Read reaches the sum.
							dr.Read();
							int colnum = dr.GetOrdinal("mySum");
							if (!dr.IsDBNull(colnum))
							{
								value = Convert.ToDecimal(dr[colnum]);
							}
						}
					}
					catch (Exception ex)
					{
						// The error is shown to the user rather than rethrown, so the caller gets
						// the initial 0 and cannot tell a failure from an empty total.
						XtraMessageBox.Show(ex.Message);
					}
				}
			}
			return value;
		}

		/// <summary>
		/// Totals 'F' and 'R' invoices dated between _StartDate and _EndDate, inclusive on both
		/// ends. A _UserId or _VasetehId of 0 or less leaves that filter out, and every customer in
		/// _MyCustomerList is excluded.
		/// </summary>
		public decimal SumTotalForoshOfUserKholaseFY(DateTime _StartDate, DateTime _EndDate, int _UserId, int _VasetehId, System.Collections.Generic.IList<int> _MyCustomerList)
		{
			decimal value = 0m;
			string customerKupon = "";
			// Builds one exclusion per listed customer, numbered by position. For the list [7, 9],
			// this appends AND (CustomerId <> @CustomerId0) AND (CustomerId <> @CustomerId1), and
			// the loop further down binds 7 and 9 to those names. An empty list adds nothing, and
			// a null list throws here before any connection opens.
			for (int i = 0; i < _MyCustomerList.Count; i++)
			{
				customerKupon = customerKupon + " AND (CustomerId <> @CustomerId" + i.ToString() + ")";
			}

			using (SqlConnection conn = new SqlConnection(_ConSTR))
			{
				using (SqlCommand cmd = new SqlCommand())
				{
					cmd.Connection = conn;
					cmd.CommandType = System.Data.CommandType.Text;
					// A _VasetehId of exactly 0 uses the query without the InvoiceVaseteh join.
					if (_VasetehId == 0)
					{
						cmd.CommandText = " SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0)" +
							"+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)" +
							"+ISNULL(SUM(dbo.Invoice.SumAvarez), 0)" +
							"+ ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
							" FROM         dbo.Invoice " +
							" WHERE     (dbo.Invoice.InvoiceType='F' OR dbo.Invoice.InvoiceType='R' ) AND (dbo.Invoice.InvoiceDate >= @StartDate) AND (dbo.Invoice.InvoiceDate <= @EndDate)";
					}
					else
					{
						// With the INNER JOIN, only invoices that have an InvoiceVaseteh row are
						// counted. A negative _VasetehId takes this branch but adds no VasetehId
						// filter.
						cmd.CommandText = " SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0)" +
							"+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)" +
							"+ISNULL(SUM(dbo.Invoice.SumAvarez), 0)" +
							"+ ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
							" FROM         dbo.Invoice INNER JOIN " +
							"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
							" WHERE     (dbo.Invoice.InvoiceType='F' OR dbo.Invoice.InvoiceType='R' ) AND (dbo.Invoice.InvoiceDate >= @StartDate) AND (dbo.Invoice.InvoiceDate <= @EndDate)";
					}
					// The exclusions are appended after the base WHERE so that each begins with
					// its own AND.
					cmd.CommandText = cmd.CommandText + customerKupon;
					if (_UserId > 0)
					{
						cmd.CommandText = cmd.CommandText + " AND (dbo.Invoice.UserId = @UserId) ";
					}
					if (_VasetehId > 0)
					{
						cmd.CommandText = cmd.CommandText + " AND (dbo.InvoiceVaseteh.VasetehId = @VasetehId) ";
					}
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
					cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));
					// Each binding below is guarded by the same test that added its placeholder to
					// the text, so every placeholder has exactly one value.
					for (int i = 0; i < _MyCustomerList.Count; i++)
					{
						cmd.Parameters.AddWithValue("@CustomerId" + i.ToString(), _MyCustomerList[i]);
					}
					if (_UserId > 0)
					{
						cmd.Parameters.AddWithValue("@UserId", _UserId);
					}
					if (_VasetehId > 0)
					{
						cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
					}
					try
					{
						conn.Open();
						using (SqlDataReader dr = cmd.ExecuteReader())
						{
							dr.Read();
							int colnum = dr.GetOrdinal("mySum");
							if (!dr.IsDBNull(colnum))
							{
								value = Convert.ToDecimal(dr[colnum]);
							}
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message);
					}
				}
			}
			return value;
		}

		/// <summary>
		/// Same range total and filters as SumTotalForoshOfUserKholaseFY, but counts only invoices
		/// of type 'Y'.
		/// </summary>
		public decimal SumTotalBargashtOfUserKholaseFY(DateTime _StartDate, DateTime _EndDate, int _UserId, int _VasetehId, System.Collections.Generic.IList<int> _MyCustomerList)
		{
			decimal value = 0m;
			string customerKupon = "";
			for (int i = 0; i < _MyCustomerList.Count; i++)
			{
				customerKupon = customerKupon + " AND (CustomerId <> @CustomerId" + i.ToString() + ")";
			}

			using (SqlConnection conn = new SqlConnection(_ConSTR))
			{
				using (SqlCommand cmd = new SqlCommand())
				{
					cmd.Connection = conn;
					cmd.CommandType = System.Data.CommandType.Text;
					// Branch choice matches the sales method: a _VasetehId of 0 drops the join,
					// and any other value adds the INNER JOIN.
					if (_VasetehId == 0)
					{
						cmd.CommandText = " SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0)" +
							"+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)" +
							"+ISNULL(SUM(dbo.Invoice.SumAvarez), 0)" +
							"+ ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
							" FROM         dbo.Invoice " +
							" WHERE   ( InvoiceType = 'Y' )  AND (dbo.Invoice.InvoiceDate >= @StartDate) AND (dbo.Invoice.InvoiceDate <= @EndDate)";
					}
					else
					{
						cmd.CommandText = " SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0)" +
							"+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)" +
							"+ISNULL(SUM(dbo.Invoice.SumAvarez), 0)" +
							"+ ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
							" FROM         dbo.Invoice INNER JOIN " +
							"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
							" WHERE     ( InvoiceType = 'Y' )  AND (dbo.Invoice.InvoiceDate >= @StartDate) AND (dbo.Invoice.InvoiceDate <= @EndDate)";
					}
					cmd.CommandText = cmd.CommandText + customerKupon;
					if (_UserId > 0)
					{
						// UserId is left unqualified here, so it resolves against whichever joined
						// table exposes that column.
						cmd.CommandText = cmd.CommandText + " AND (UserId = @UserId) ";
					}
					if (_VasetehId > 0)
					{
						cmd.CommandText = cmd.CommandText + " AND (dbo.InvoiceVaseteh.VasetehId = @VasetehId) ";
					}
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
					cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));
					for (int i = 0; i < _MyCustomerList.Count; i++)
					{
						cmd.Parameters.AddWithValue("@CustomerId" + i.ToString(), _MyCustomerList[i]);
					}
					if (_UserId > 0)
					{
						cmd.Parameters.AddWithValue("@UserId", _UserId);
					}
					if (_VasetehId > 0)
					{
						cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
					}
					try
					{
						conn.Open();
						using (SqlDataReader dr = cmd.ExecuteReader())
						{
							// As in the other methods, the aggregate yields one row, and the
							// IsDBNull check leaves value at 0 if the sum is NULL.
							dr.Read();
							int colnum = dr.GetOrdinal("mySum");
							if (!dr.IsDBNull(colnum))
							{
								value = Convert.ToDecimal(dr[colnum]);
							}
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message);
					}
				}
			}
			// Returns 0 both for no matching invoices and after an error has been shown.
			return value;
		}
	}
}
