using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System.Data;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Performs the whole delete for one customer and reports the outcome only through message
        /// boxes. It returns nothing, and the inner and outer catch blocks show exceptions instead
        /// of rethrowing them. MyCustData supplies CustomerId for the usage checks and two code
        /// triples, the _Bed fields and the _Bes fields, which pick the Sarfasl rows removed with
        /// the customer. The caller learns whether the delete happened only from what the user saw,
        /// because no flag or result is returned.
        /// </summary>
        public void Delete(CustomerData MyCustData)
        {
            // m_SarfaslDA is a class field that is replaced with a new SarfaslDA on every call. In
            // this method it is read only in the similar-code branch, where it fetches the
            // reference Sarfasl whose code and name appear in the confirmation message.
            m_SarfaslDA = new SarfaslDA();
            // These three helpers are used only inside the inner catch, to find the number of an
            // edited-source, edited-destination or deleted document that still holds the
            // customer's codes. Creating them before the try keeps them in scope there without
            // building them after the failure.
            SanadDetailEditedSourceDA mySanadDetailEditedSourceDA = new SanadDetailEditedSourceDA();
            SanadDetailEditedDestDA mySanadDetailEditedDestDA = new SanadDetailEditedDestDA();
            SanadDetailDeletedDA mySanadDetailDeletedDA = new SanadDetailDeletedDA();
            // The attachment helper is the first component to change data during the delete; it is
            // created here and called once the transaction exists.
            CustomerAttachmentDA myCustomerAttachmentDA = new CustomerAttachmentDA();
            // _ConSTR is a class field holding the connection string. The using block closes the
            // connection on every exit path, including the many early exits where a usage check
            // finds rows and only a message is shown.
            using (SqlConnection _Conn = new SqlConnection(_ConSTR))
            {
                // _CommProc has three roles: it runs the Invoice check, it is handed to the
                // attachment helper, and the inner catch hands it to the document-number lookups
                // after a foreign-key failure.
                using (SqlCommand _CommProc = new SqlCommand())
                {
                    _CommProc.Connection = _Conn;
                    _CommProc.CommandType = CommandType.Text;
                    // First usage check. Any Invoice row whose CustomerId equals the customer's id
                    // blocks the delete; only the presence of rows matters, not the InvoiceId
                    // values that are selected.
                    _CommProc.CommandText = "select InvoiceId from Invoice " +
                                        " where CustomerId=@CustomerId";
                    _CommProc.Parameters.Clear();
                    // This parameter is filled before the outer try opens, so a null MyCustData
                    // throws here straight to the caller instead of being shown in a message box
                    // like later failures.
                    _CommProc.Parameters.AddWithValue("@CustomerId", MyCustData.CustomerId);
                    try
                    {
                        // Opening the connection and starting the transaction sit inside the outer
                        // try, so a failure here is shown by the outer catch. No transaction
                        // exists yet at that point, so there is nothing to undo.
                        _Conn.Open();
                        // A single transaction covers every command below. If control leaves this
                        // using without reaching Commit, as it does on every branch where a usage
                        // check finds rows, disposing the uncommitted SqlTransaction rolls it
                        // back. That rollback also undoes the attachment deletion made before the
                        // checks.
                        using (SqlTransaction _Tran = _Conn.BeginTransaction())
                        {
                            // SqlClient refuses to run a command on a connection with a pending
                            // local transaction unless the command's Transaction property points
                            // to it. For that reason every new command below repeats this
                            // assignment before it executes.
                            _CommProc.Transaction = _Tran;
                            try
                            {
                                // Attachments are removed before any usage check runs. The
                                // deletion becomes permanent only if the method reaches Commit. A
                                // blocked check, a declined confirmation or an exception all end
                                // in a rollback, so a customer that cannot be deleted keeps its
                                // attachments.
                                myCustomerAttachmentDA.Delete(MyCustData.CustomerId, _CommProc);
                                // Each reader in this chain serves only as an existence test. Read
                                // is called, but neither its return value nor any column of the
                                // row is used afterwards.
                                using (SqlDataReader _Reader = _CommProc.ExecuteReader())
                                {
                                    _Reader.Read();
                                    // HasRows reports whether the result set holds any row,
                                    // whatever the preceding Read returned. No Invoice rows lets
                                    // the chain continue to SanadDetail; one or more rows leads to
                                    // the invoice message, and the transaction is rolled back when
                                    // it is disposed.
                                    if (_Reader.HasRows == false)
                                    {
                                        // The reader is closed before the next command executes.
                                        // Unless the connection string enables MARS, a
                                        // SqlConnection serves only one open reader, and running
                                        // another command while this one is open would throw. The
                                        // same close-then-continue step comes before each nested
                                        // command.
                                        _Reader.Close();

                                        using (SqlCommand _Comm = new SqlCommand())
                                        {
                                            // The nested command joins the same transaction and
                                            // connection as the first one, so the checks read
                                            // inside the transaction that already holds the
                                            // attachment deletion.
                                            _Comm.Transaction = _Tran;
                                            _Comm.Connection = _Conn;
                                            _Comm.CommandType = CommandType.Text;
                                            // Second usage check. A SanadDetail row whose
                                            // Col_Code, Moien_Code and Tafzili_Code all equal the
                                            // customer's _Bed triple means that triple is used in
                                            // a document, and the delete stops. All three columns
                                            // must match exactly; a row that matches only one or
                                            // two of them does not block.
                                            _Comm.CommandText = "select SanadId from SanadDetail " +
                                                                " where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code";
                                            _Comm.Parameters.Clear();
                                            // AddWithValue infers the parameter type from the
                                            // value. A null code, as opposed to an empty string,
                                            // leaves the parameter without a value, so the query
                                            // fails when executed, and the inner catch then rolls
                                            // back and shows the error text.
                                            _Comm.Parameters.AddWithValue("@Col_Code", MyCustData.Col_Code_Bed);
                                            _Comm.Parameters.AddWithValue("@Moien_Code", MyCustData.Moien_Code_Bed);
                                            _Comm.Parameters.AddWithValue("@Tafzili_Code", MyCustData.Tafzili_Code_Bed);
                                            using (SqlDataReader _Reader1 = _Comm.ExecuteReader())
                                            {
                                                _Reader1.Read();
                                                // No SanadDetail rows for the _Bed triple moves the
                                                // check on to the _Bes triple; any row leads to the
                                                // document-use message for this check.
                                                if (_Reader1.HasRows == false)
                                                {
                                                    _Reader1.Close();

                                                    using (SqlCommand _Comm1 = new SqlCommand())
                                                    {
                                                        _Comm1.Transaction = _Tran;
                                                        _Comm1.Connection = _Conn;
                                                        _Comm1.CommandType = CommandType.Text;
                                                        // Third usage check: the same SanadDetail query,
                                                        // this time with the _Bes triple. A customer whose
                                                        // two triples differ therefore needs both to be
                                                        // absent from SanadDetail. When both triples are
                                                        // equal, this check repeats the previous one.
                                                        _Comm1.CommandText = "select SanadId from SanadDetail " +
                                                                            " where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code";
                                                        _Comm1.Parameters.Clear();
                                                        _Comm1.Parameters.AddWithValue("@Col_Code", MyCustData.Col_Code_Bes);
                                                        _Comm1.Parameters.AddWithValue("@Moien_Code", MyCustData.Moien_Code_Bes);
                                                        _Comm1.Parameters.AddWithValue("@Tafzili_Code", MyCustData.Tafzili_Code_Bes);
                                                        // ExecuteNonQuery runs the select once and discards
                                                        // its result. The reader on the next line runs the
                                                        // same query again, and only that second run decides
                                                        // whether the chain continues. Later checks follow
                                                        // the same two-execution pattern.
                                                        _Comm1.ExecuteNonQuery();
                                                        using (SqlDataReader _Reader2 = _Comm1.ExecuteReader())
                                                        {
                                                            _Reader2.Read();
                                                            // An empty result for the _Bes triple lets the chain
                                                            // go on to SpeedInvoice. Rows here lead to the same
                                                            // document-use message as the _Bed check, so the
                                                            // user cannot tell which triple blocked the delete.
                                                            if (_Reader2.HasRows == false)
                                                            {
                                                                _Reader2.Close();

                                                                using (SqlCommand _Comm2 = new SqlCommand())
                                                                {
                                                                    _Comm2.Transaction = _Tran;
                                                                    _Comm2.Connection = _Conn;
                                                                    _Comm2.CommandType = CommandType.Text;
                                                                    // Fourth usage check: any SpeedInvoice row with this
                                                                    // CustomerId blocks the delete.
                                                                    _Comm2.CommandText = "select SpeedInvoiceId from [SpeedInvoice] " +
                                                                        " where CustomerId=@CustomerId  ";

                                                                    _Comm2.Parameters.Clear();
                                                                    _Comm2.Parameters.AddWithValue("@CustomerId", MyCustData.CustomerId);

                                                                    _Comm2.ExecuteNonQuery();
                                                                    using (SqlDataReader _Reader2a = _Comm2.ExecuteReader())
                                                                    {
                                                                        _Reader2a.Read();
                                                                        // No SpeedInvoice rows lets the chain continue to
                                                                        // the Check table.
                                                                        if (_Reader2a.HasRows == false)
                                                                        {
                                                                            _Reader2a.Close();

                                                                            using (SqlCommand _Comm2a = new SqlCommand())
                                                                            {
                                                                                _Comm2a.Transaction = _Tran;
                                                                                _Comm2a.Connection = _Conn;
                                                                                _Comm2a.CommandType = CommandType.Text;
                                                                                // Fifth usage check. Check rows block when the
                                                                                // customer is either CustomerSourceId or
                                                                                // CustomerDestId; the single @CustId parameter fills
                                                                                // both places, so a check that names the customer on
                                                                                // either side stops the delete.
                                                                                _Comm2a.CommandText = "select CheckId from [Check] " +
                                                                                    " where CustomerSourceId=@CustId OR CustomerDestId=@CustId ";

                                                                                _Comm2a.Parameters.Clear();
                                                                                _Comm2a.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);

                                                                                _Comm2a.ExecuteNonQuery();
                                                                                using (SqlDataReader _Reader2aa = _Comm2a.ExecuteReader())
                                                                                {
                                                                                    _Reader2aa.Read();
                                                                                    // No Check rows on either side lets the chain
                                                                                    // continue to InvoiceVaseteh.
                                                                                    if (_Reader2aa.HasRows == false)
                                                                                    {
                                                                                        _Reader2aa.Close();

                                                                                        using (SqlCommand _Comm2aa = new SqlCommand())
                                                                                        {
                                                                                            _Comm2aa.Transaction = _Tran;
                                                                                            _Comm2aa.Connection = _Conn;
                                                                                            _Comm2aa.CommandType = CommandType.Text;
                                                                                            // Sixth usage check: InvoiceVaseteh rows whose
                                                                                            // VasetehId equals the customer's id. Here the
                                                                                            // customer id is compared against VasetehId, not
                                                                                            // CustomerId.
                                                                                            _Comm2aa.CommandText = "select InvoiceVasetehId from InvoiceVaseteh " +
                                                                                                " where VasetehId=@CustId  ";

                                                                                            _Comm2aa.Parameters.Clear();
                                                                                            _Comm2aa.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);

                                                                                            _Comm2aa.ExecuteNonQuery();
                                                                                            using (SqlDataReader _Reader2ab = _Comm2aa.ExecuteReader())
                                                                                            {
                                                                                                _Reader2ab.Read();
                                                                                                // No InvoiceVaseteh rows lets the chain continue to
                                                                                                // SpeedInvoiceVaseteh.
                                                                                                if (_Reader2ab.HasRows == false)
                                                                                                {
                                                                                                    _Reader2ab.Close();

                                                                                                    using (SqlCommand _Comm2ab = new SqlCommand())
                                                                                                    {
                                                                                                        _Comm2ab.Transaction = _Tran;
                                                                                                        _Comm2ab.Connection = _Conn;
                                                                                                        _Comm2ab.CommandType = CommandType.Text;
                                                                                                        // Seventh usage check: SpeedInvoiceVaseteh rows
                                                                                                        // whose VasetehId equals the customer's id, in the
                                                                                                        // same way as the InvoiceVaseteh check.
                                                                                                        _Comm2ab.CommandText = "select SpeedInvoiceVasetehId from SpeedInvoiceVaseteh " +
                                                                                                            " where VasetehId=@CustId  ";

                                                                                                        _Comm2ab.Parameters.Clear();
                                                                                                        _Comm2ab.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);

                                                                                                        _Comm2ab.ExecuteNonQuery();
                                                                                                        using (SqlDataReader _Reader2abc = _Comm2ab.ExecuteReader())
                                                                                                        {
                                                                                                            _Reader2abc.Read();
                                                                                                            // No SpeedInvoiceVaseteh rows lets the chain
                                                                                                            // continue to Ghest.
                                                                                                            if (_Reader2abc.HasRows == false)
                                                                                                            {
                                                                                                                _Reader2abc.Close();
                                                                                                                using (SqlCommand _Comm2abc = new SqlCommand())
                                                                                                                {
                                                                                                                    _Comm2abc.Transaction = _Tran;
                                                                                                                    _Comm2abc.Connection = _Conn;
                                                                                                                    _Comm2abc.CommandType = CommandType.Text;
                                                                                                                    // Eighth usage check: any Ghest row with this
                                                                                                                    // CustomerId blocks the delete.
                                                                                                                    _Comm2abc.CommandText = "select GhestId from Ghest " +
                                                                                                                        " where CustomerId=@CustId  ";

                                                                                                                    _Comm2abc.Parameters.Clear();
                                                                                                                    _Comm2abc.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);

                                                                                                                    _Comm2abc.ExecuteNonQuery();
                                                                                                                    using (SqlDataReader _Reader2acd = _Comm2abc.ExecuteReader())
                                                                                                                    {
                                                                                                                        _Reader2acd.Read();
                                                                                                                        // No Ghest rows lets the chain continue to
                                                                                                                        // GhestZamen.
                                                                                                                        if (_Reader2acd.HasRows == false)
                                                                                                                        {
                                                                                                                            _Reader2acd.Close();

                                                                                                                            using (SqlCommand _Comm2acd = new SqlCommand())
                                                                                                                            {
                                                                                                                                _Comm2acd.Transaction = _Tran;
                                                                                                                                _Comm2acd.Connection = _Conn;
                                                                                                                                _Comm2acd.CommandType = CommandType.Text;
                                                                                                                                // Ninth usage check. GhestZamen rows match when the
                                                                                                                                // customer is the ZamenId or the MoarefId of a row;
                                                                                                                                // a match in either column blocks the delete.
                                                                                                                                _Comm2acd.CommandText = "select GhestZamenId from GhestZamen " +
                                                                                                                                    " where ZamenId=@CustId  OR MoarefId=@CustId ";

                                                                                                                                _Comm2acd.Parameters.Clear();
                                                                                                                                _Comm2acd.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);

                                                                                                                                _Comm2acd.ExecuteNonQuery();
                                                                                                                                using (SqlDataReader _Reader2acde = _Comm2acd.ExecuteReader())
                                                                                                                                {
                                                                                                                                    _Reader2acde.Read();
                                                                                                                                    // No GhestZamen rows in either role lets the chain
                                                                                                                                    // continue to PreInvoice.
                                                                                                                                    if (_Reader2acde.HasRows == false)
                                                                                                                                    {
                                                                                                                                        _Reader2acde.Close();

                                                                                                                                        using (SqlCommand _Comm2acde = new SqlCommand())
                                                                                                                                        {
                                                                                                                                            _Comm2acde.Transaction = _Tran;
                                                                                                                                            _Comm2acde.Connection = _Conn;
                                                                                                                                            _Comm2acde.CommandType = CommandType.Text;
                                                                                                                                            // Tenth usage check: any PreInvoice row with this
                                                                                                                                            // CustomerId blocks the delete.
                                                                                                                                            _Comm2acde.CommandText = "select PreInvoiceId from PreInvoice " +
                                                                                                                                                " where CustomerId=@CustId  ";

                                                                                                                                            _Comm2acde.Parameters.Clear();
                                                                                                                                            _Comm2acde.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);

                                                                                                                                            _Comm2acde.ExecuteNonQuery();
                                                                                                                                            using (SqlDataReader _Reader2acdef = _Comm2acde.ExecuteReader())
                                                                                                                                            {
                                                                                                                                                _Reader2acdef.Read();
                                                                                                                                                // No PreInvoice rows lets the chain continue to
                                                                                                                                                // ExpenseCenter.
                                                                                                                                                if (_Reader2acdef.HasRows == false)
                                                                                                                                                {
                                                                                                                                                    _Reader2acdef.Close();

                                                                                                                                                    using (SqlCommand _Comm2acdef = new SqlCommand())
                                                                                                                                                    {
                                                                                                                                                        _Comm2acdef.Transaction = _Tran;
                                                                                                                                                        _Comm2acdef.Connection = _Conn;
                                                                                                                                                        _Comm2acdef.CommandType = CommandType.Text;
                                                                                                                                                        // Eleventh usage check: any ExpenseCenter row with
                                                                                                                                                        // this CustomerId blocks the delete.
                                                                                                                                                        _Comm2acdef.CommandText = "select ExpenseCenterId from ExpenseCenter " +
                                                                                                                                                            " where CustomerId=@CustId  ";

                                                                                                                                                        _Comm2acdef.Parameters.Clear();
                                                                                                                                                        _Comm2acdef.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);

                                                                                                                                                        _Comm2acdef.ExecuteNonQuery();
                                                                                                                                                        using (SqlDataReader _Reader2acdefg = _Comm2acdef.ExecuteReader())
                                                                                                                                                        {
                                                                                                                                                            _Reader2acdefg.Read();
                                                                                                                                                            // No ExpenseCenter rows lets the chain continue to
                                                                                                                                                            // DriverInvoice.
                                                                                                                                                            if (_Reader2acdefg.HasRows == false)
                                                                                                                                                            {
                                                                                                                                                                _Reader2acdefg.Close();

                                                                                                                                                                using (SqlCommand _Comm2acdefg = new SqlCommand())
                                                                                                                                                                {
                                                                                                                                                                    _Comm2acdefg.Transaction = _Tran;
                                                                                                                                                                    _Comm2acdefg.Connection = _Conn;
                                                                                                                                                                    _Comm2acdefg.CommandType = CommandType.Text;
                                                                                                                                                                    // Twelfth usage check. DriverInvoice rows match when
                                                                                                                                                                    // the customer is the VisitorId or the DriverId of a
                                                                                                                                                                    // row, so a customer recorded in either role cannot
                                                                                                                                                                    // be deleted.
                                                                                                                                                                    _Comm2acdefg.CommandText = "select DriverInvoiceId from DriverInvoice " +
                                                                                                                                                                        " where VisitorId=@CustId OR DriverId=@CustId ";

                                                                                                                                                                    _Comm2acdefg.Parameters.Clear();
                                                                                                                                                                    _Comm2acdefg.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);

                                                                                                                                                                    _Comm2acdefg.ExecuteNonQuery();
                                                                                                                                                                    using (SqlDataReader _Reader2acdefgh = _Comm2acdefg.ExecuteReader())
                                                                                                                                                                    {
                                                                                                                                                                        _Reader2acdefgh.Read();
                                                                                                                                                                        // No DriverInvoice rows in either role lets the
                                                                                                                                                                        // chain continue to Branches.
                                                                                                                                                                        if (_Reader2acdefgh.HasRows == false)
                                                                                                                                                                        {
                                                                                                                                                                            _Reader2acdefgh.Close();

                                                                                                                                                                            using (SqlCommand _Comm2acdefgh = new SqlCommand())
                                                                                                                                                                            {
                                                                                                                                                                                _Comm2acdefgh.Transaction = _Tran;
                                                                                                                                                                                _Comm2acdefgh.Connection = _Conn;
                                                                                                                                                                                _Comm2acdefgh.CommandType = CommandType.Text;
                                                                                                                                                                                // Thirteenth usage check: any Branches row whose
                                                                                                                                                                                // CustomerId equals the customer's id blocks the
                                                                                                                                                                                // delete. This command object is later handed to the
                                                                                                                                                                                // similar-code helper as well.
                                                                                                                                                                                _Comm2acdefgh.CommandText = "select BranchSerial from Branches " +
                                                                                                                                                                                    " where CustomerId=@CustId  ";

                                                                                                                                                                                _Comm2acdefgh.Parameters.Clear();
                                                                                                                                                                                _Comm2acdefgh.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);

                                                                                                                                                                                _Comm2acdefgh.ExecuteNonQuery();
                                                                                                                                                                                using (SqlDataReader _Reader2acdefgh1 = _Comm2acdefgh.ExecuteReader())
                                                                                                                                                                                {
                                                                                                                                                                                    _Reader2acdefgh1.Read();
                                                                                                                                                                                    // No Branches rows lets the chain go on to
                                                                                                                                                                                    // ProductOrder, the last check.
                                                                                                                                                                                    if (_Reader2acdefgh1.HasRows == false)
                                                                                                                                                                                    {
                                                                                                                                                                                        _Reader2acdefgh1.Close();
                                                                                                                                                                                        using (SqlCommand _Comm2acdefgh1 = new SqlCommand())
                                                                                                                                                                                        {
                                                                                                                                                                                            _Comm2acdefgh1.Transaction = _Tran;
                                                                                                                                                                                            _Comm2acdefgh1.Connection = _Conn;
                                                                                                                                                                                            _Comm2acdefgh1.CommandType = CommandType.Text;
                                                                                                                                                                                            // Fourteenth and last usage check: any ProductOrder
                                                                                                                                                                                            // row with this CustomerId blocks the delete.
                                                                                                                                                                                            // Passing it leads into the optional similar-code
                                                                                                                                                                                            // handling and then the deletes.
                                                                                                                                                                                            _Comm2acdefgh1.CommandText = "select ProductOrderId from ProductOrder " +
                                                                                                                                                                                                " where CustomerId=@CustId  ";

                                                                                                                                                                                            _Comm2acdefgh1.Parameters.Clear();
                                                                                                                                                                                            _Comm2acdefgh1.Parameters.AddWithValue("@CustId", MyCustData.CustomerId);

                                                                                                                                                                                            _Comm2acdefgh1.ExecuteNonQuery();
                                                                                                                                                                                            using (SqlDataReader _Reader2acdefgh1i = _Comm2acdefgh1.ExecuteReader())
                                                                                                                                                                                            {
                                                                                                                                                                                                _Reader2acdefgh1i.Read();
                                                                                                                                                                                                // Control reaches this point only after all fourteen
                                                                                                                                                                                                // checks returned empty result sets. From here on
                                                                                                                                                                                                // the outcome depends only on the similar-code
                                                                                                                                                                                                // confirmations and on whether the deletes succeed.
                                                                                                                                                                                                if (_Reader2acdefgh1i.HasRows == false)
                                                                                                                                                                                                {
                                                                                                                                                                                                    _Reader2acdefgh1i.Close();
                                                                                                                                                                                                    // pbln starts true and is set false only when the
                                                                                                                                                                                                    // user answers No to a similar-code confirmation. It
                                                                                                                                                                                                    // alone decides between the delete-and-commit path
                                                                                                                                                                                                    // and the explicit rollback path below.
                                                                                                                                                                                                    bool pbln = true;
                                                                                                                                                                                                    // The similar-code handling runs only when
                                                                                                                                                                                                    // SplashForm._Kit contains the text SimilarSarfasl
                                                                                                                                                                                                    // at an index greater than zero; a match at position
                                                                                                                                                                                                    // 0 does not count. Without the marker, pbln stays
                                                                                                                                                                                                    // true and the deletes run without any prompt.
                                                                                                                                                                                                    if (SplashForm._Kit.IndexOf("SimilarSarfasl") > 0)
                                                                                                                                                                                                    {
                                                                                                                                                                                                        // Each triple is concatenated without separators
                                                                                                                                                                                                        // into one code string. For example, the parts "12",
                                                                                                                                                                                                        // "34" and "5678901" give "12345678901", which has
                                                                                                                                                                                                        // length 11 and qualifies. A total of any other
                                                                                                                                                                                                        // length skips the similar-code handling for that
                                                                                                                                                                                                        // triple.
                                                                                                                                                                                                        string pbln_S = MyCustData.Col_Code_Bed + MyCustData.Moien_Code_Bed + MyCustData.Tafzili_Code_Bed;
                                                                                                                                                                                                        string pbln_B = MyCustData.Col_Code_Bes + MyCustData.Moien_Code_Bes + MyCustData.Tafzili_Code_Bes;
                                                                                                                                                                                                        // Entry needs at least one triple of length 11. Each
                                                                                                                                                                                                        // side is then tested again on its own, so one
                                                                                                                                                                                                        // delete can raise up to two prompts, one for each
                                                                                                                                                                                                        // triple.
                                                                                                                                                                                                        if (pbln_S.Length == 11 || pbln_B.Length == 11)
                                                                                                                                                                                                        {
                                                                                                                                                                                                            // The _Bed triple is handled first. Its outcome only
                                                                                                                                                                                                            // changes pbln and does not stop the _Bes handling
                                                                                                                                                                                                            // below.
                                                                                                                                                                                                            if (pbln_S.Length == 11)
                                                                                                                                                                                                            {
                                                                                                                                                                                                                // FindSourceSarfasl receives the three _Bed parts. A
                                                                                                                                                                                                                // null result means the triple has no similar-code
                                                                                                                                                                                                                // link, so no prompt is shown and pbln is left
                                                                                                                                                                                                                // unchanged for this side.
                                                                                                                                                                                                                SilmilarSarfaslCodeDA pSilmilarSarfaslCodeDA = new SilmilarSarfaslCodeDA();
                                                                                                                                                                                                                SilmilarSarfaslCodeDATA pSilmilarSarfaslCodeDATA = pSilmilarSarfaslCodeDA.FindSourceSarfasl(MyCustData.Col_Code_Bed, MyCustData.Moien_Code_Bed, MyCustData.Tafzili_Code_Bed);
                                                                                                                                                                                                                if (pSilmilarSarfaslCodeDATA != null)
                                                                                                                                                                                                                {
                                                                                                                                                                                                                    // When the concatenated Source fields equal the
                                                                                                                                                                                                                    // customer's own triple, the triple is itself the
                                                                                                                                                                                                                    // reference code. In that case the user is asked
                                                                                                                                                                                                                    // about removing the reference entry. Otherwise the
                                                                                                                                                                                                                    // triple is listed as similar to some other
                                                                                                                                                                                                                    // reference code, which the else branch names in its
                                                                                                                                                                                                                    // prompt.
                                                                                                                                                                                                                    if (pbln_S == pSilmilarSarfaslCodeDATA.SourceCol_Code + pSilmilarSarfaslCodeDATA.SourceMoien_Code + pSilmilarSarfaslCodeDATA.SourceTafzili_Code)
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                        // Yes leaves pbln true and removes the reference
                                                                                                                                                                                                                        // entry. No leaves the entry alone and marks the
                                                                                                                                                                                                                        // whole delete for rollback, even if every usage
                                                                                                                                                                                                                        // check passed.
                                                                                                                                                                                                                        if (XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "سرفصل کد بدهکاری فوق ،  قبلا بعنوان سرفصل مرجع انتخاب شده است " + "\n" +
                                                                                                         "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            // The Branches command is passed here. It is still
                                                                                                                                                                                                                            // bound to _Tran and the open connection, and its
                                                                                                                                                                                                                            // readers have been closed, so the connection is
                                                                                                                                                                                                                            // free for further commands.
                                                                                                                                                                                                                            pSilmilarSarfaslCodeDA.DeleteSourceSarfaslCode(MyCustData.Col_Code_Bed, MyCustData.Moien_Code_Bed, MyCustData.Tafzili_Code_Bed, _Comm2acdefgh);
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            // Declining here does not skip the _Bes prompt, but
                                                                                                                                                                                                                            // it guarantees that the rollback path runs.
                                                                                                                                                                                                                            pbln = false;
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                        // The reference triple is joined into one string for
                                                                                                                                                                                                                        // GetSarfaslByCode. The returned SarfaslCode and
                                                                                                                                                                                                                        // SarfaslName appear in the prompt so the user can
                                                                                                                                                                                                                        // see which reference this code is linked to.
                                                                                                                                                                                                                        SarfaslDATA pMyCenterSarfaslData = m_SarfaslDA.GetSarfaslByCode(pSilmilarSarfaslCodeDATA.SourceCol_Code + pSilmilarSarfaslCodeDATA.SourceMoien_Code + pSilmilarSarfaslCodeDATA.SourceTafzili_Code);
                                                                                                                                                                                                                        if (XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "سرفصل کد بدهکاری فوق قبلا بعنوان سرفصلهای مشابه یک سرفصل دیگر انتخاب شده است " + "\n\n" +
                                                                                                                                                               "سرفصل مرجع : " + "\n" + "کد حساب : " + pMyCenterSarfaslData.SarfaslCode + "\n" + "عنوان حساب : " + pMyCenterSarfaslData.SarfaslName + "\n\n" +
                                         "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            // Unlike DeleteSourceSarfaslCode in the reference
                                                                                                                                                                                                                            // case, Delete receives the customer's own _Bed
                                                                                                                                                                                                                            // triple, which removes its entry as a similar code
                                                                                                                                                                                                                            // of that reference.
                                                                                                                                                                                                                            pSilmilarSarfaslCodeDA.Delete(MyCustData.Col_Code_Bed, MyCustData.Moien_Code_Bed, MyCustData.Tafzili_Code_Bed, _Comm2acdefgh);
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            // Declining keeps the link and sends the method to
                                                                                                                                                                                                                            // the rollback path after the _Bes side has been
                                                                                                                                                                                                                            // handled.
                                                                                                                                                                                                                            pbln = false;
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                            // The _Bes triple goes through the same decision on
                                                                                                                                                                                                            // its own, with its own FindSourceSarfasl lookup. A
                                                                                                                                                                                                            // Yes on the _Bed side does not skip this prompt,
                                                                                                                                                                                                            // and a No on either side is enough to block the
                                                                                                                                                                                                            // delete.
                                                                                                                                                                                                            if (pbln_B.Length == 11)
                                                                                                                                                                                                            {
                                                                                                                                                                                                                SilmilarSarfaslCodeDA pSilmilarSarfaslCodeDA = new SilmilarSarfaslCodeDA();
                                                                                                                                                                                                                // The lookup uses the _Bes parts. As on the _Bed
                                                                                                                                                                                                                // side, a null result means no prompt and no change
                                                                                                                                                                                                                // to pbln.
                                                                                                                                                                                                                SilmilarSarfaslCodeDATA pSilmilarSarfaslCodeDATA = pSilmilarSarfaslCodeDA.FindSourceSarfasl(MyCustData.Col_Code_Bes, MyCustData.Moien_Code_Bes, MyCustData.Tafzili_Code_Bes);
                                                                                                                                                                                                                if (pSilmilarSarfaslCodeDATA != null)
                                                                                                                                                                                                                {
                                                                                                                                                                                                                    // This is the same reference-versus-similar test as
                                                                                                                                                                                                                    // for the _Bed triple, compared against pbln_B.
                                                                                                                                                                                                                    if (pbln_B == pSilmilarSarfaslCodeDATA.SourceCol_Code + pSilmilarSarfaslCodeDATA.SourceMoien_Code + pSilmilarSarfaslCodeDATA.SourceTafzili_Code)
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                        if (XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "سرفصل کد بستانکاری فوق ،  قبلا بعنوان سرفصل مرجع انتخاب شده است " + "\n" +
                                         "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            // Yes removes the reference entry for the _Bes
                                                                                                                                                                                                                            // triple, again passing the Branches command bound
                                                                                                                                                                                                                            // to the transaction.
                                                                                                                                                                                                                            pSilmilarSarfaslCodeDA.DeleteSourceSarfaslCode(MyCustData.Col_Code_Bes, MyCustData.Moien_Code_Bes, MyCustData.Tafzili_Code_Bes, _Comm2acdefgh);
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            // No on the _Bes reference prompt blocks the delete,
                                                                                                                                                                                                                            // whatever was answered for the _Bed side.
                                                                                                                                                                                                                            pbln = false;
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                        // The reference Sarfasl for the _Bes link is fetched
                                                                                                                                                                                                                        // only to show its code and name in the prompt.
                                                                                                                                                                                                                        SarfaslDATA pMyCenterSarfaslData = m_SarfaslDA.GetSarfaslByCode(pSilmilarSarfaslCodeDATA.SourceCol_Code + pSilmilarSarfaslCodeDATA.SourceMoien_Code + pSilmilarSarfaslCodeDATA.SourceTafzili_Code);
                                                                                                                                                                                                                        if (XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "سرفصل کد بستانکاری فوق قبلا بعنوان سرفصلهای مشابه یک سرفصل دیگر انتخاب شده است " + "\n" +
                                                                                                                                                               "سرفصل مرجع : " + "\n\n" + "کد حساب : " + pMyCenterSarfaslData.SarfaslCode + "\n" + "عنوان حساب : " + pMyCenterSarfaslData.SarfaslName + "\n\n" +
                                         "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            // Yes removes the _Bes triple's entry as a similar
                                                                                                                                                                                                                            // code.
                                                                                                                                                                                                                            pSilmilarSarfaslCodeDA.Delete(MyCustData.Col_Code_Bes, MyCustData.Moien_Code_Bes, MyCustData.Tafzili_Code_Bes, _Comm2acdefgh);
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            // Declining here ends the method on the rollback
                                                                                                                                                                                                                            // path.
                                                                                                                                                                                                                            pbln = false;
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                    // With pbln true, either no prompt was shown or
                                                                                                                                                                                                    // every prompt was answered Yes, so the deletes run
                                                                                                                                                                                                    // and are committed together.
                                                                                                                                                                                                    if (pbln)
                                                                                                                                                                                                    {
                                                                                                                                                                                                        // Five deletes follow in a fixed order: the Customer
                                                                                                                                                                                                        // row, the _Bed Sarfasl row, the _Bes Sarfasl row,
                                                                                                                                                                                                        // BankAccounts and CustomerRFID. If any one throws,
                                                                                                                                                                                                        // control jumps to the inner catch, whose rollback
                                                                                                                                                                                                        // also undoes the deletes that already ran.
                                                                                                                                                                                                        using (SqlCommand _Comm2acdefgh2i = new SqlCommand())
                                                                                                                                                                                                        {
                                                                                                                                                                                                            _Comm2acdefgh2i.Transaction = _Tran;
                                                                                                                                                                                                            _Comm2acdefgh2i.Connection = _Conn;
                                                                                                                                                                                                            _Comm2acdefgh2i.CommandType = CommandType.Text;
                                                                                                                                                                                                            // Removes the customer row itself by CustomerId.
                                                                                                                                                                                                            // Zero affected rows is not an error, so a customer
                                                                                                                                                                                                            // that no longer exists still goes on to the
                                                                                                                                                                                                            // remaining deletes.
                                                                                                                                                                                                            _Comm2acdefgh2i.CommandText = "Delete From Customer " +
                                                                                                                                                                                                                " where CustomerId=@CustomerId ";

                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.Clear();
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.AddWithValue("@CustomerId", MyCustData.CustomerId);

                                                                                                                                                                                                            _Comm2acdefgh2i.ExecuteNonQuery();
                                                                                                                                                                                                        }
                                                                                                                                                                                                        using (SqlCommand _Comm2acdefgh2i = new SqlCommand())
                                                                                                                                                                                                        {
                                                                                                                                                                                                            _Comm2acdefgh2i.Transaction = _Tran;
                                                                                                                                                                                                            _Comm2acdefgh2i.Connection = _Conn;
                                                                                                                                                                                                            _Comm2acdefgh2i.CommandType = CommandType.Text;
                                                                                                                                                                                                            // Removing the Sarfasl row for the _Bed triple is
                                                                                                                                                                                                            // where foreign keys from the edited and deleted
                                                                                                                                                                                                            // document detail tables can fail. The inner catch
                                                                                                                                                                                                            // recognizes those constraint names and turns them
                                                                                                                                                                                                            // into targeted messages.
                                                                                                                                                                                                            _Comm2acdefgh2i.CommandText = "Delete From Sarfasl Where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code";
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.Clear();
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.AddWithValue("@Col_Code", MyCustData.Col_Code_Bed);
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.AddWithValue("@Moien_Code", MyCustData.Moien_Code_Bed);
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.AddWithValue("@Tafzili_Code", MyCustData.Tafzili_Code_Bed);

                                                                                                                                                                                                            _Comm2acdefgh2i.ExecuteNonQuery();
                                                                                                                                                                                                        }
                                                                                                                                                                                                        using (SqlCommand _Comm2acdefgh2i = new SqlCommand())
                                                                                                                                                                                                        {
                                                                                                                                                                                                            _Comm2acdefgh2i.Transaction = _Tran;
                                                                                                                                                                                                            _Comm2acdefgh2i.Connection = _Conn;
                                                                                                                                                                                                            _Comm2acdefgh2i.CommandType = CommandType.Text;
                                                                                                                                                                                                            // Removes the Sarfasl row for the _Bes triple. If
                                                                                                                                                                                                            // both triples are equal, the previous delete has
                                                                                                                                                                                                            // already removed the row, and this one affects zero
                                                                                                                                                                                                            // rows without error.
                                                                                                                                                                                                            _Comm2acdefgh2i.CommandText = "Delete From Sarfasl Where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code";
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.Clear();
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.AddWithValue("@Col_Code", MyCustData.Col_Code_Bes);
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.AddWithValue("@Moien_Code", MyCustData.Moien_Code_Bes);
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.AddWithValue("@Tafzili_Code", MyCustData.Tafzili_Code_Bes);

                                                                                                                                                                                                            _Comm2acdefgh2i.ExecuteNonQuery();
                                                                                                                                                                                                        }
                                                                                                                                                                                                        using (SqlCommand _Comm2acdefgh2i = new SqlCommand())
                                                                                                                                                                                                        {
                                                                                                                                                                                                            _Comm2acdefgh2i.Transaction = _Tran;
                                                                                                                                                                                                            _Comm2acdefgh2i.Connection = _Conn;
                                                                                                                                                                                                            _Comm2acdefgh2i.CommandType = CommandType.Text;
                                                                                                                                                                                                            // Removes every BankAccounts row of the customer; a
                                                                                                                                                                                                            // customer with no bank accounts simply affects zero
                                                                                                                                                                                                            // rows.
                                                                                                                                                                                                            _Comm2acdefgh2i.CommandText = "Delete From BankAccounts " +
                                                                                                                                                                                                                " Where  CustomerId=@CustomerId ";
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.Clear();
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.AddWithValue("@CustomerId", MyCustData.CustomerId);
                                                                                                                                                                                                            _Comm2acdefgh2i.ExecuteNonQuery();
                                                                                                                                                                                                        }
                                                                                                                                                                                                        using (SqlCommand _Comm2acdefgh2i = new SqlCommand())
                                                                                                                                                                                                        {
                                                                                                                                                                                                            _Comm2acdefgh2i.Transaction = _Tran;
                                                                                                                                                                                                            _Comm2acdefgh2i.Connection = _Conn;
                                                                                                                                                                                                            _Comm2acdefgh2i.CommandType = CommandType.Text;
                                                                                                                                                                                                            // Removes every CustomerRFID row of the customer,
                                                                                                                                                                                                            // which is the last delete before the commit.
                                                                                                                                                                                                            _Comm2acdefgh2i.CommandText = "Delete From CustomerRFID " +
                                                                                                                                                                                                                " Where  CustomerId=@CustomerId ";
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.Clear();
                                                                                                                                                                                                            _Comm2acdefgh2i.Parameters.AddWithValue("@CustomerId", MyCustData.CustomerId);
                                                                                                                                                                                                            _Comm2acdefgh2i.ExecuteNonQuery();
                                                                                                                                                                                                        }

                                                                                                                                                                                                        // This is the only Commit in the method, and the
                                                                                                                                                                                                        // single point where the attachment removal, any
                                                                                                                                                                                                        // similar-code deletions done through the
                                                                                                                                                                                                        // transaction and the five deletes become permanent.
                                                                                                                                                                                                        _Tran.Commit();

                                                                                                                                                                                                        // The success message is shown only after the commit
                                                                                                                                                                                                        // succeeds. If the commit throws, the inner catch
                                                                                                                                                                                                        // runs instead.
                                                                                                                                                                                                        XtraMessageBox.Show("طرف حساب ، حذف شد ");
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else
                                                                                                                                                                                                    {
                                                                                                                                                                                                        // This explicit rollback is for a declined
                                                                                                                                                                                                        // similar-code prompt. It undoes everything done
                                                                                                                                                                                                        // through _Tran, including the attachment deletion,
                                                                                                                                                                                                        // before the not-deleted message appears.
                                                                                                                                                                                                        _Tran.Rollback();
                                                                                                                                                                                                        // Tells the user the customer was not deleted. No
                                                                                                                                                                                                        // usage check failed here; the cause is a No answer
                                                                                                                                                                                                        // to one of the prompts.
                                                                                                                                                                                                        XtraMessageBox.Show("طرف حساب ، حذف نشد ");
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else
                                                                                                                                                                                                {
                                                                                                                                                                                                    // ProductOrder rows exist, so the message says the
                                                                                                                                                                                                    // customer is used in orders and cannot be deleted.
                                                                                                                                                                                                    // Neither Commit nor Rollback is called on this
                                                                                                                                                                                                    // path; disposing the transaction undoes the
                                                                                                                                                                                                    // attachment deletion.
                                                                                                                                                                                                    XtraMessageBox.Show("از این طرف حساب در سفارشات استفاده شده است " +
                                                                    " ، لذا آنرا نمی توانید حذف کنید");
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        // Branches rows exist, so the message says the
                                                                                                                                                                                        // customer is linked to a branch. The transaction is
                                                                                                                                                                                        // rolled back when it is disposed.
                                                                                                                                                                                        XtraMessageBox.Show("این طرف حساب به شعبه مرتبط شده است " +
                                                                                                                        " ، لذا آنرا نمی توانید حذف کنید");
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                        {
                                                                                                                                                                            // DriverInvoice rows name the customer as visitor or
                                                                                                                                                                            // driver, so this message is shown and the delete
                                                                                                                                                                            // stops with a rollback on dispose.
                                                                                                                                                                            XtraMessageBox.Show("این طرف حساب در فاکتورهای راننده پخش بعنوان ویزیتور یا راننده استفاده شده است " +
                                                                                                            " ، لذا آنرا نمی توانید حذف کنید");
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                // ExpenseCenter rows reference the customer, so this
                                                                                                                                                                // message is shown and nothing is committed.
                                                                                                                                                                XtraMessageBox.Show("این طرف حساب در مرکز هزینه استفاده شده است " +
                                                                    " ، لذا آنرا نمی توانید حذف کنید");
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    // PreInvoice rows reference the customer, so this
                                                                                                                                                    // message is shown and nothing is committed.
                                                                                                                                                    XtraMessageBox.Show("این طرف حساب در پیش فاکتور استفاده شده است " +
                                                    " ، لذا آنرا نمی توانید حذف کنید");
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        // GhestZamen rows name the customer as ZamenId or
                                                                                                                                        // MoarefId, so the delete stops with this message.
                                                                                                                                        XtraMessageBox.Show("این طرف حساب در قسمت ضامن قسط استفاده شده است " +
                                         " ، لذا آنرا نمی توانید حذف کنید");
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            // Ghest rows reference the customer, so the delete
                                                                                                                            // stops with this message.
                                                                                                                            XtraMessageBox.Show("این طرف حساب در قسمت قسط استفاده شده است " +
                         " ، لذا آنرا نمی توانید حذف کنید");
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                // SpeedInvoiceVaseteh rows have the customer as
                                                                                                                // VasetehId, so the delete stops with this message.
                                                                                                                XtraMessageBox.Show("این طرف حساب در قسمت واسطه فروش فوری استفاده شده است " +
                   " ، لذا آنرا نمی توانید حذف کنید");

                                                                                                            }
                                                                                                        }
                                                                                                    }


                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // InvoiceVaseteh rows have the customer as
                                                                                                    // VasetehId, so the delete stops with this message.
                                                                                                    XtraMessageBox.Show("این طرف حساب در قسمت واسطه فاکتور استفاده شده است " +
                                             " ، لذا آنرا نمی توانید حذف کنید");

                                                                                                }
                                                                                            }

                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Check rows name the customer as source or
                                                                                        // destination, so the delete stops with this
                                                                                        // message.
                                                                                        XtraMessageBox.Show("این طرف حساب در قسمت چک استفاده شده است " +
                                         " ، لذا آنرا نمی توانید حذف کنید");

                                                                                    }
                                                                                }

                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // SpeedInvoice rows reference the customer, so the
                                                                            // delete stops with this message.
                                                                            XtraMessageBox.Show("این طرف حساب در قسمت فروش فوری استفاده شده است " +
                                             " ، لذا آنرا نمی توانید حذف کنید");

                                                                        }
                                                                    }

                                                                }
                                                            }
                                                            else
                                                            {
                                                                // SanadDetail rows carry the _Bes triple. This
                                                                // message text is the same as for the _Bed check.
                                                                XtraMessageBox.Show("این طرف حساب در قسمت سند استفاده شده است " +
                                         " ، لذا آنرا نمی توانید حذف کنید");

                                                            }

                                                        }

                                                    }
                                                }
                                                else
                                                {
                                                    // SanadDetail rows carry the _Bed triple, so the
                                                    // _Bes triple is never checked and the delete stops.
                                                    XtraMessageBox.Show("این طرف حساب در قسمت سند استفاده شده است " +
                             " ، لذا آنرا نمی توانید حذف کنید");

                                                }

                                            }

                                        }
                                    }
                                    else
                                    {
                                        // Invoice rows reference the customer, which stops the
                                        // delete at the very first check, after only the
                                        // attachment deletion has run inside the transaction.
                                        XtraMessageBox.Show("این طرف حساب در قسمت فاکتور استفاده شده است " +
                                         " ، لذا آنرا نمی توانید حذف کنید");
                                    }
                                }
                            }
                            catch (Exception myException)
                            {
                                // The inner catch covers every failure after BeginTransaction: a
                                // failing query, one of the five deletes, a helper call or the
                                // commit. Rollback comes first so nothing from this attempt
                                // survives. The lookups below then only search for the document
                                // number to show.
                                _Tran.Rollback();
                                // s starts as the raw exception text and is replaced by a tailored
                                // message only when a known constraint name is found in it.
                                string s = myException.Message;
                                // A foreign-key violation reports the constraint's name in the
                                // exception message, so searching the text picks the case. IndexOf
                                // greater than zero requires the name to appear after the first
                                // character.
                                if (s.IndexOf("FK_SanadDetailEditedSource_Sarfasl") > 0)
                                {
                                    string myCol_Code = "";
                                    string myMoien_Code = "";
                                    string myTafzili_Code = "";
                                    // mySanadID stays 0 when neither lookup runs or when both find
                                    // nothing, and that 0 is then printed in the message.
                                    int mySanadID = 0;
                                    // The _Bed triple is tried first, but only when Col_Code_Bed
                                    // is not an empty string. For example, if the _Bed lookup
                                    // returns 0 and the _Bes lookup returns 57, the message shows
                                    // 57.
                                    if (MyCustData.Col_Code_Bed != "")
                                    {
                                        myCol_Code = MyCustData.Col_Code_Bed;
                                        myMoien_Code = MyCustData.Moien_Code_Bed;
                                        myTafzili_Code = MyCustData.Tafzili_Code_Bed;
                                        mySanadID = mySanadDetailEditedSourceDA.GetSanadEditedSourceIdBySarfaslCode(myCol_Code, myMoien_Code, myTafzili_Code, _CommProc);
                                    }
                                    // The _Bes triple is consulted only when the _Bed lookup gave
                                    // nothing, so when both triples are in use the _Bed document
                                    // wins.
                                    if (MyCustData.Col_Code_Bes != "" && mySanadID == 0)
                                    {
                                        myCol_Code = MyCustData.Col_Code_Bes;
                                        myMoien_Code = MyCustData.Moien_Code_Bes;
                                        myTafzili_Code = MyCustData.Tafzili_Code_Bes;
                                        mySanadID = mySanadDetailEditedSourceDA.GetSanadEditedSourceIdBySarfaslCode(myCol_Code, myMoien_Code, myTafzili_Code, _CommProc);
                                    }
                                    // The message wraps the document kind and number in <b> tags.
                                    // They render as bold only because the final Show call passes
                                    // DefaultBoolean.True, which enables HTML text in
                                    // XtraMessageBox.
                                    s = "کاربر گرامی :" + "\n\n" + "سرفصل این طرف حساب در " + "\n" + "<b> سندهای ویرایش شده مبدأ </b>" + "\n" +
                                        "وجود دارد .جهت حذف این طرف حساب ، به قسمت اسناد مالی - سایر - لیست اسناد ویرایش شده بروید و " +
                                            "\n" + "<b> شماره ثابت ویرایشی مبدأ " + mySanadID + "</b>" + "\n" + " را حذف نمایید ."
                                            ;
                                }
                                else if (s.IndexOf("FK_SanadDetailEditedDest_Sarfasl") > 0)
                                {
                                    string myCol_Code = "";
                                    string myMoien_Code = "";
                                    string myTafzili_Code = "";
                                    int mySanadID = 0;
                                    // Same _Bed-then-_Bes order as above, but the number comes
                                    // from the edited-destination helper.
                                    if (MyCustData.Col_Code_Bed != "")
                                    {
                                        myCol_Code = MyCustData.Col_Code_Bed;
                                        myMoien_Code = MyCustData.Moien_Code_Bed;
                                        myTafzili_Code = MyCustData.Tafzili_Code_Bed;
                                        // The edited-destination helper is given the _Bed parts
                                        // and _CommProc, the same command used by the earlier
                                        // lookups.
                                        mySanadID = mySanadDetailEditedDestDA.GetSanadEditedSourceIdBySarfaslCodeInSanadDetailEditedDest(myCol_Code, myMoien_Code, myTafzili_Code, _CommProc);
                                    }
                                    // Falls back to the _Bes triple only when the _Bed lookup
                                    // returned 0 or was skipped because Col_Code_Bed was empty.
                                    if (MyCustData.Col_Code_Bes != "" && mySanadID == 0)
                                    {
                                        myCol_Code = MyCustData.Col_Code_Bes;
                                        myMoien_Code = MyCustData.Moien_Code_Bes;
                                        myTafzili_Code = MyCustData.Tafzili_Code_Bes;
                                        mySanadID = mySanadDetailEditedDestDA.GetSanadEditedSourceIdBySarfaslCodeInSanadDetailEditedDest(myCol_Code, myMoien_Code, myTafzili_Code, _CommProc);
                                    }
                                    // Builds the edited-destination message with the found number
                                    // in bold, using the same HTML-enabled display as the other
                                    // cases.
                                    s = "کاربر گرامی :" + "\n\n" + "سرفصل این طرف حساب در " + "\n" + "<b> سندهای ویرایش شده مقصد </b>" + "\n" +
                                        "وجود دارد .جهت حذف این طرف حساب ، به قسمت اسناد مالی - سایر - لیست اسناد ویرایش شده بروید و " +
                                            "\n" + "<b> شماره ثابت ویرایشی مبدأ " + mySanadID + "</b>" + "\n" + " را حذف نمایید ."
                                            ;
                                }
                                else if (s.IndexOf("FK_SanadDetailDeleted_Sarfasl") > 0)
                                {
                                    string myCol_Code = "";
                                    string myMoien_Code = "";
                                    string myTafzili_Code = "";
                                    int mySanadID = 0;
                                    // For deleted documents the same _Bed-then-_Bes lookup order
                                    // applies, using the deleted-document helper.
                                    if (MyCustData.Col_Code_Bed != "")
                                    {
                                        myCol_Code = MyCustData.Col_Code_Bed;
                                        myMoien_Code = MyCustData.Moien_Code_Bed;
                                        myTafzili_Code = MyCustData.Tafzili_Code_Bed;
                                        // Looks up the deleted document that still holds the _Bed
                                        // triple.
                                        mySanadID = mySanadDetailDeletedDA.GetSanadDeletedIdBySarfaslCode(myCol_Code, myMoien_Code, myTafzili_Code, _CommProc);
                                    }
                                    // The _Bes triple is tried only if no deleted document was
                                    // found for the _Bed triple.
                                    if (MyCustData.Col_Code_Bes != "" && mySanadID == 0)
                                    {
                                        myCol_Code = MyCustData.Col_Code_Bes;
                                        myMoien_Code = MyCustData.Moien_Code_Bes;
                                        myTafzili_Code = MyCustData.Tafzili_Code_Bes;
                                        mySanadID = mySanadDetailDeletedDA.GetSanadDeletedIdBySarfaslCode(myCol_Code, myMoien_Code, myTafzili_Code, _CommProc);
                                    }
                                    // Tells the user which deleted document number to remove
                                    // before the customer can be deleted; the number is shown in
                                    // bold.
                                    s = "کاربر گرامی :" + "\n\n" + "سرفصل این طرف حساب در " + "\n" + "<b> سندهای حذف شده </b>" + "\n" +
                                        "وجود دارد .جهت حذف این طرف حساب ، به قسمت اسناد مالی - سایر - لیست اسناد حذف شده بروید و " +
                                            "\n" + "<b> شماره ثابت سند حذف شده " + mySanadID + "</b>" + "\n" + " را حذف نمایید ."
                                            ;
                                }
                                // One error box serves every case. When no constraint name
                                // matched, s still holds the raw exception message, so other
                                // failures, including a failed commit, are shown as they are.
                                XtraMessageBox.Show(s, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, DevExpress.Utils.DefaultBoolean.True);


                            }
                        }
                    }
                    catch (Exception myException)
                    {
                        // The outer catch handles failures outside the inner try: opening the
                        // connection, starting the transaction, or an exception thrown inside the
                        // inner catch itself, such as a failing Rollback or lookup. The raw
                        // message is shown and nothing is rethrown, so the caller cannot tell this
                        // case apart from success.
                        XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

    }
}
