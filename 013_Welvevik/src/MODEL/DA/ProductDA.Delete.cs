/*
 * Removes a product from the database and reads single values for one product, such as purchase
 * prices, weight and opening stock. Delete takes one of two paths chosen by NewAnbarId. With zero
 * it deletes the product's unit, sell-type, code and warehouse rows and then the Product row
 * itself. Otherwise it moves the Product row to NewAnbarId and deletes only the unit rows and the
 * rows tied to the old AnbarId. Each path runs in one SQL transaction and, when a foreign key
 * blocks it, rolls back and maps the constraint name found in the error text to a fixed message
 * shown in a DevExpress message box. The getters each open their own connection from _ConSTR, show
 * any error in a message box and return zero when nothing is read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.MODEL.DA
{
    public partial class ProductDA
    {
        /// <summary>
        /// Deletes or relocates a product and returns true only when its transaction commits.
        /// Failures are shown to the user in a message box rather than thrown, so callers only see
        /// false. AnbarId selects which warehouse-specific rows (ProductCodes, Product_Anbar) are
        /// removed. Pro_UOM rows are removed by ProductId alone, and so are Pro_SellType rows on
        /// the full-delete path. Example: Delete(3, 120, 0) removes product 120 entirely, while
        /// Delete(3, 120, 5) moves it to warehouse 5 and drops its rows for warehouse 3.
        /// </summary>
        public bool Delete(int AnbarId, int ProductId, int NewAnbarId)
        {
            // Stays false on every path that does not reach a tx.Commit, including connection
            // failures and rolled-back statements.
            var ret = false;
            // Created up front because several constraint branches in the catch below pass stored
            // dates through its MiladiToShamsi method when building the message.
            CommonDA commonDa = new CommonDA();
            // Zero means there is no target warehouse, so the product is deleted outright. Any
            // non-zero value takes the relocation path in the else block.
            if (NewAnbarId == 0)
            {
                using (var connection = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {

                    // This outer try catches failures outside the transaction's own handler.
                    // Examples are connection.Open or BeginTransaction failing, or a detail lookup
                    // inside the inner catch throwing. These failures show only the raw exception
                    // text.
                    try
                    {
                        // Opened explicitly because BeginTransaction below needs an open
                        // connection.
                        connection.Open();
                        // All five deletes share this transaction, so the product is either fully
                        // removed or left as it was. Disposing the transaction at the end of the
                        // using block rolls it back if neither Commit nor Rollback ran.
                        using (var tx = connection.BeginTransaction())
                        {
                            try
                            {
                                // One command object is reused for every statement, so its
                                // parameters are cleared before each new CommandText. Otherwise
                                // the previous statement's parameters would stay attached.
                                using (var cmd = new System.Data.SqlClient.SqlCommand())
                                {
                                    cmd.Connection = connection;
                                    cmd.Transaction = tx;
                                    cmd.CommandType = System.Data.CommandType.Text;

                                    // Rows keyed by ProductId in the other tables go first and the
                                    // Product row goes last. A Product_Anbar row still present
                                    // when Product is deleted would surface as the
                                    // FK_Product_Anbar_Product case handled below.
                                    cmd.CommandText = "Delete From Pro_UOM where ProductId=@ProductId";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                                    cmd.ExecuteNonQuery();

                                    // Sell-type rows are removed only on this full-delete path.
                                    // The relocation path leaves them in place.
                                    cmd.CommandText = "Delete From Pro_SellType where ProductId=@ProductId";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                                    cmd.ExecuteNonQuery();

                                    // Only codes for the given AnbarId are removed. Rows for the
                                    // same product under other warehouses are not touched by this
                                    // statement.
                                    cmd.CommandText = "Delete From ProductCodes  where AnbarId=@AnbarId AND ProductId=@ProductId ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@AnbarId", AnbarId);
                                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                                    cmd.ExecuteNonQuery();

                                    // Most foreign-key names matched in the catch end in
                                    // _Product_Anbar. A product still referenced by invoices,
                                    // formulas, orders or similar items therefore usually fails at
                                    // this statement, and the whole transaction is rolled back.
                                    cmd.CommandText = "Delete From Product_Anbar  where AnbarId=@AnbarId AND ProductId=@ProductId ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@AnbarId", AnbarId);
                                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                                    cmd.ExecuteNonQuery();

                                    // The Product row itself is removed only after every dependent
                                    // row listed above is gone.
                                    cmd.CommandText = "Delete From Product where ProductId=@ProductId";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                                    cmd.ExecuteNonQuery();
                                    // Commit happens only after all five statements succeed. ret
                                    // is set afterwards, so a commit that throws still leaves the
                                    // result false.
                                    tx.Commit();
                                    ret = true;
                                }

                            }
                            catch (Exception exc)
                            {
                                // Rollback restores every row removed so far and releases the
                                // transaction's locks. It runs before the lookups below, which go
                                // through separate data access objects and need to find the
                                // referencing records.
                                tx.Rollback();

                                // y starts as the raw error text and is replaced when a known
                                // constraint name is found in it. An unrecognised error keeps the
                                // raw text as the message.
                                var y = exc.Message;
                                // The chain tests constraint names in order and only the first
                                // match counts. IndexOf(...) > 0 needs the name to appear after
                                // the first character of the message. Example: a SQL Server
                                // message such as "The DELETE statement conflicted with the
                                // REFERENCE constraint "FK_InvoiceItem_Product_Anbar"..." selects
                                // the invoice-item message.
                                if (exc.Message.IndexOf("FK_AnbarGardaniItem_Product_Anbar") > 0)
                                {
                                    // Branches like this one only swap in a fixed message saying
                                    // the product cannot be deleted because of where it is used.
                                    // No extra lookup is made.
                                    y = "این کالا به دلیل استفاده در انبارگردانی ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_AndroidHavalehItem_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در حواله تبلت ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_AndroidInvoiceItem_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در فاکتور تبلت ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_GhabzItem_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در فاکتور قبض ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_Invoice_Tolid_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در فاکتور تولید یا تجزیه ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_Invoice_TolidItem_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در اقلام فاکتور تولید یا تجزیه، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_InvoiceItem_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در اقلام فاکتور ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_InvoiceItemsFromMarkaz_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در اقلام فاکتور ارسالی از مرکز ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_OldSpeedInvoiceItem_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در لیست بایگانی فروش فوری ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_PPC_ProductMenuItem_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در منوی کالا ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_PreInvoiceItem_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در پیش فاکتور یا امانی ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_Product_Anbar_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در انبار ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_Product_Anbar_Product") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در کالاها ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_Product_Serial_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در شماره سریال کالاها ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_ProductEshantion_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در کالاهای اشانتیون ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_ProductEshantionItems_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در کالاهای اقلام اشانتیون ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_ProductOrderItem_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در کالاهای اقلام سفارشات ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_Rest_ProductMenuItem_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در منوی کالای اندروید ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_SefareshCakeItem_Product_Anbar") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در اقلام سفارش کیک ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_SpeedInvoiceDeletedItem_Product_Anbar") > 0)
                                {
                                    // For deleted fast-sale items, this branch also looks up the
                                    // archived record that uses the product, querying with the
                                    // same AnbarId and ProductId passed to the delete.
                                    SpeedInvoiceDeletedDA speedInvoiceDeletedDa = new SpeedInvoiceDeletedDA();
                                    SpeedInvoiceDeletedSimpleDATA speedInvoiceDeleted = speedInvoiceDeletedDa.GetSpeedInvoiceDeletedSimpleOfDeleteingProduct(AnbarId, ProductId);
                                    y = "این کالا به دلیل استفاده در اقلام فروش فوری حذف شده ، قابل حذف نمی باشد";
                                    // A null result leaves only the base message. Otherwise the
                                    // record's id and its StartDate, passed through
                                    // MiladiToShamsi, are appended on new lines.
                                    if (speedInvoiceDeleted != null)
                                    {
                                        y = y + "\nشماره ثابت فاکتور حذف شده بایگانی = " + speedInvoiceDeleted.SpeedInvoiceDeletedId + "\nتاریخ فاکتور = " + commonDa.MiladiToShamsi(speedInvoiceDeleted.StartDate) + "\n";

                                    }

                                }
                                else if (exc.Message.IndexOf("FK_SpeedInvoiceEditedDestItem_Product_Anbar") > 0)
                                {
                                    // The destination-item case looks up the related source record
                                    // through a method specific to destination items.
                                    SpeedInvoiceEditedSourceDA speedInvoiceEditedSourceDa = new SpeedInvoiceEditedSourceDA();
                                    SpeedInvoiceEditedSourceSimpleDATA speedInvoiceEditedSource = speedInvoiceEditedSourceDa.GetSpeedInvoiceEditedSourceSimpleOfDeleteingProductInSpeedInvoiceEditedDestItem(AnbarId, ProductId);
                                    y = "این کالا به دلیل استفاده در اقلام فروش فوری ویرایش شده مقصد ، قابل حذف نمی باشد";
                                    if (speedInvoiceEditedSource != null)
                                    {
                                        // Appends the source id, the date and the destination id.
                                        // The next line adds a note that deleting the listed
                                        // source also deletes its destination.
                                        y = y + "\nشماره ثابت فاکتور ویرایش شده مبدأ = " + speedInvoiceEditedSource.SpeedInvoiceEditedSourceId + "\nتاریخ فاکتور = " + commonDa.MiladiToShamsi(speedInvoiceEditedSource.StartDate) + "\nشماره ثابت فاکتور ویرایش شده مقصد = " + speedInvoiceEditedSource.SpeedInvoiceEditedDestId;
                                        y += "\nبا حذف شماره ثابت فاکتور ویرایش شده مبدأ فوق ، فاکتور ویرایش شده مقصد نیز حذف میگردد\n";
                                    }

                                }
                                else if (exc.Message.IndexOf("FK_SpeedInvoiceEditedSourceItem_Product_Anbar") > 0)
                                {
                                    // Uses the same class as the branch above but a different
                                    // method, because here the product sits in source items rather
                                    // than destination items. Only the source id and date are
                                    // appended.
                                    SpeedInvoiceEditedSourceDA speedInvoiceEditedSourceDa = new SpeedInvoiceEditedSourceDA();
                                    SpeedInvoiceEditedSourceSimpleDATA speedInvoiceEditedSource = speedInvoiceEditedSourceDa.GetSpeedInvoiceEditedSourceSimpleOfDeleteingProduct(AnbarId, ProductId);
                                    y = "این کالا به دلیل استفاده در اقلام فروش فوری ویرایش شده مبدأ ، قابل حذف نمی باشد";
                                    if (speedInvoiceEditedSource != null)
                                    {
                                        y = y + "\nشماره ثابت فاکتور ویرایش شده مبدأ = " + speedInvoiceEditedSource.SpeedInvoiceEditedSourceId + "\nتاریخ فاکتور = " + commonDa.MiladiToShamsi(speedInvoiceEditedSource.StartDate) + "\n";

                                    }

                                }
                                else if (exc.Message.IndexOf("FK_SpeedInvoiceItem_Product_Anbar") > 0)
                                {
                                    // Fast-sale items report a plain invoice id instead of a
                                    // detail object.
                                    SpeedInvoiceDA speedInvoiceDa = new SpeedInvoiceDA();

                                    // The returned id is used only when it is greater than zero.
                                    // Zero or less adds nothing to the base message.
                                    int speedInvoiceId = speedInvoiceDa.GetSpeedInvoiceIdOfDeleteingProduct(AnbarId, ProductId);
                                    y = "این کالا به دلیل استفاده در اقلام فروش فوری ، قابل حذف نمی باشد";
                                    if (speedInvoiceId > 0)
                                    {
                                        y = y + "\nشماره فاکتور فروش فوری = " + speedInvoiceId + "\n";

                                    }

                                }
                                else if (exc.Message.IndexOf("FK_TolidFormula_Product_Anbar") > 0)
                                {
                                    // Formula headers and formula items use different lookup
                                    // classes, but both return a TolidFormulaSimpleDATA.
                                    TolidFormulaDA tolidFormulaDa = new TolidFormulaDA();

                                    TolidFormulaSimpleDATA tolidFormula = tolidFormulaDa.GetTolidFormulaSimpleOfDeleteingProduct(AnbarId, ProductId);
                                    y = "این کالا به دلیل استفاده در فرمول تولید ، قابل حذف نمی باشد";
                                    if (tolidFormula != null)
                                    {
                                        // Appends the formula's id and its FormulType value.
                                        y = y + "\nشماره ثابت فرمول = " + tolidFormula.TolidFormulaId + "\nنوع فرمول = " + tolidFormula.FormulType + "\n";

                                    }
                                }
                                else if (exc.Message.IndexOf("FK_TolidFormulaItem_Product_Anbar") > 0)
                                {
                                    TolidFormulaItemDA tolidFormulaItemDa = new TolidFormulaItemDA();

                                    // Same details as the formula-header branch, found through the
                                    // item lookup class.
                                    TolidFormulaSimpleDATA tolidFormula = tolidFormulaItemDa.GetTolidFormulaSimpleOfDeleteingProduct(AnbarId, ProductId);
                                    y = "این کالا به دلیل استفاده در اقلام فرمول تولید ، قابل حذف نمی باشد";
                                    if (tolidFormula != null)
                                    {
                                        y = y + "\nشماره ثابت فرمول = " + tolidFormula.TolidFormulaId + "\nنوع فرمول = " + tolidFormula.FormulType + "\n";

                                    }
                                }
                                else if (exc.Message.IndexOf("FK_InvoiceEditedSourceItem_Product_Anbar") > 0)
                                {
                                    InvoiceEditedSourceDA invoiceEditedSourceDa = new InvoiceEditedSourceDA();

                                    // Appends the source id, the invoice number and the converted
                                    // invoice date. This text has no trailing newline, which only
                                    // changes how the raw error follows it in the final message.
                                    InvoiceEditedSourceSimpleDATA invoiceEditedSource = invoiceEditedSourceDa.GetInvoiceEditedSourceSimpleOfDeleteingProductInInvoiceEditedSourceItem(AnbarId, ProductId);
                                    y = "این کالا به دلیل استفاده در اقلام فاکتورهای ویرایش شده مبدأ ، قابل حذف نمی باشد";
                                    if (invoiceEditedSource != null)
                                    {
                                        y = y + "\nشماره ثابت فاکتور ویرایش شده مبدأ = " + invoiceEditedSource.InvoiceEditedSourceId +
                                            "\nشماره فاکتور = " + invoiceEditedSource.InvoiceNumber + "\nتاریخ فاکتور = " + commonDa.MiladiToShamsi(invoiceEditedSource.InvoiceDate);
                                    }
                                }
                                else if (exc.Message.IndexOf("FK_InvoiceEditedDestItem_Product_Anbar") > 0)
                                {
                                    InvoiceEditedSourceDA invoiceEditedSourceDa = new InvoiceEditedSourceDA();

                                    // The destination-item lookup still returns an
                                    // InvoiceEditedSourceSimpleDATA. It carries both the source id
                                    // and InvoiceEditedDestId.
                                    InvoiceEditedSourceSimpleDATA invoiceEditedSource = invoiceEditedSourceDa.GetInvoiceEditedSourceSimpleOfDeleteingProductInInvoiceEditedDestItem(AnbarId, ProductId);
                                    y = "این کالا به دلیل استفاده در اقلام فاکتورهای ویرایش شده مقصد ، قابل حذف نمی باشد";
                                    if (invoiceEditedSource != null)
                                    {
                                        // Lists source and destination ids together. The following
                                        // line adds the note that removing the source also removes
                                        // the destination.
                                        y = y + "\nشماره ثابت فاکتور ویرایش شده مبدأ = " + invoiceEditedSource.InvoiceEditedSourceId + "\nشماره فاکتور = " + invoiceEditedSource.InvoiceNumber + "\nتاریخ فاکتور = " + commonDa.MiladiToShamsi(invoiceEditedSource.InvoiceDate) + "\nشماره ثابت فاکتور ویرایش شده مقصد = " + invoiceEditedSource.InvoiceEditedDestId;
                                        y += "\nبا حذف شماره ثابت فاکتور ویرایش شده مبدأ فوق ، فاکتور ویرایش شده مقصد نیز حذف میگردد\n";
                                    }
                                }
                                else if (exc.Message.IndexOf("FK_InvoiceDeletedItem_Product_Anbar") > 0)
                                {
                                    InvoiceDeletedDA invoiceDeletedDa = new InvoiceDeletedDA();

                                    // Reports the archived deleted invoice's id, number and
                                    // converted date when the lookup finds one.
                                    InvoiceDeletedSimpleDATA invoiceDeleted = invoiceDeletedDa.GetInvoiceDeletedSimpleOfDeleteingProduct(AnbarId, ProductId);
                                    y = "این کالا به دلیل استفاده در اقلام فاکتورهای حذف شده ، قابل حذف نمی باشد";
                                    if (invoiceDeleted != null)
                                    {
                                        y = y + "\nشماره ثابت فاکتور حذف شده بایگانی = " + invoiceDeleted.InvoiceDeletedId +
                                            "\nشماره فاکتور = " + invoiceDeleted.InvoiceNumber + "\nتاریخ فاکتور = " + commonDa.MiladiToShamsi(invoiceDeleted.InvoiceDate) + "\n";
                                    }
                                }
                                else if (exc.Message.IndexOf("FK_InvoiceItemAutoSave_Product_Anbar") > 0)
                                {
                                    InvoiceAutoSaveDA invoiceAutoSaveDa = new InvoiceAutoSaveDA();

                                    // Reports the auto-save record's id, invoice number and
                                    // converted date when the lookup finds one.
                                    InvoiceAutoSaveSimpleDATA invoiceAutoSave = invoiceAutoSaveDa.GetInvoiceAutoSaveSimpleOfDeleteingProduct(AnbarId, ProductId);
                                    y = "این کالا به دلیل استفاده در اقلام حافظه ذخیره شده ، قابل حذف نمی باشد";
                                    if (invoiceAutoSave != null)
                                    {
                                        y = y + "\nشماره ثابت جدول ذخیره = " + invoiceAutoSave.InvoiceAutoSaveId +
                                            "\nشماره فاکتور = " + invoiceAutoSave.InvoiceNumber + "\nتاریخ فاکتور = " + commonDa.MiladiToShamsi(invoiceAutoSave.InvoiceDate) + "\n";
                                    }
                                }
                                else if (exc.Message.IndexOf("FK_BranchSefareshItem_Product_Anbar") > 0)
                                {
                                    // The branches from here on make no lookup. The last two match
                                    // names ending in Product_AnbarAmani rather than
                                    // Product_Anbar.
                                    y = "این کالا به دلیل استفاده در سفارشات شعبه ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_InvoiceItemHavalehOutItem_Product_AnbarAmani") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در حواله خروج از انبار امانی ، قابل حذف نمی باشد";
                                }
                                else if (exc.Message.IndexOf("FK_InvoiceItemHavalehInItem_Product_AnbarAmani") > 0)
                                {
                                    y = "این کالا به دلیل استفاده در حواله ورود به انبار امانی ، قابل حذف نمی باشد";
                                }
                                // Shows the chosen message followed by the raw exception text on a
                                // new line, so the database error stays visible even when a known
                                // constraint matched. Control then reaches the return with ret
                                // still false.
                                XtraMessageBox.Show(y + "\n" + exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // Reached when Open, BeginTransaction or Rollback throws, or when a detail
                        // lookup in the inner catch fails. Only the raw message is shown and ret
                        // stays false.
                        XtraMessageBox.Show(exception.Message);

                    }
                }
            }
            else
            {
                // Relocation path: the Product row is kept and pointed at NewAnbarId. Its unit
                // rows, and the old warehouse's link and codes, are deleted.
                using (var cn = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    using (var cmd = new System.Data.SqlClient.SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = System.Data.CommandType.Text;
                        // This command is built before the connection opens. Its Transaction is
                        // set after BeginTransaction below, because SqlClient rejects a command on
                        // a connection with a pending transaction unless the command carries that
                        // transaction.
                        cmd.CommandText = "Update Product Set AnbarId=@AnbarId  where ProductId=@ProductId";
                        cmd.Parameters.Clear();
                        // NewAnbarId goes into the Product row, while the deletes that follow
                        // still filter by the old AnbarId.
                        cmd.Parameters.AddWithValue("@AnbarId", NewAnbarId);
                        cmd.Parameters.AddWithValue("@ProductId", ProductId);
                        try
                        {
                            // Inside the try, so a failed Open is reported by the outer catch on
                            // this path.
                            cn.Open();
                            using (var tx = cn.BeginTransaction())
                            {
                                cmd.Transaction = tx;
                                try
                                {
                                    // The update runs first inside the transaction. If any later
                                    // delete fails, the AnbarId change is rolled back with it.
                                    cmd.ExecuteNonQuery();

                                    // Each following statement gets its own command, and
                                    // Transaction is set on each for the same reason as on cmd.
                                    using (var cmd1 = new System.Data.SqlClient.SqlCommand())
                                    {
                                        cmd1.Transaction = tx;
                                        cmd1.Connection = cn;
                                        cmd1.CommandType = System.Data.CommandType.Text;
                                        // Unit rows are deleted by ProductId alone, so all of them
                                        // go regardless of warehouse.
                                        cmd1.CommandText = "Delete From Pro_UOM where ProductId=@ProductId";
                                        cmd1.Parameters.Clear();
                                        cmd1.Parameters.AddWithValue("@ProductId", ProductId);
                                        cmd1.ExecuteNonQuery();
                                    }

                                    using (var cmd2 = new System.Data.SqlClient.SqlCommand())
                                    {
                                        cmd2.Transaction = tx;
                                        cmd2.Connection = cn;
                                        cmd2.CommandType = System.Data.CommandType.Text;
                                        // Removes the link between the product and the old
                                        // warehouse. If the product is still referenced under that
                                        // warehouse, this is where a foreign key usually fails and
                                        // the whole relocation is undone.
                                        cmd2.CommandText = "Delete From Product_Anbar where AnbarId=@AnbarId AND ProductId=@ProductId";
                                        cmd2.Parameters.Clear();
                                        cmd2.Parameters.AddWithValue("@AnbarId", AnbarId);
                                        cmd2.Parameters.AddWithValue("@ProductId", ProductId);
                                        cmd2.ExecuteNonQuery();
                                    }

                                    using (var cmd3 = new System.Data.SqlClient.SqlCommand())
                                    {
                                        cmd3.Transaction = tx;
                                        cmd3.Connection = cn;
                                        cmd3.CommandType = System.Data.CommandType.Text;
                                        // Codes for the old warehouse go last. Codes under other
                                        // warehouses remain.
                                        cmd3.CommandText = "Delete From ProductCodes where AnbarId=@AnbarId AND ProductId=@ProductId";
                                        cmd3.Parameters.Clear();
                                        cmd3.Parameters.AddWithValue("@AnbarId", AnbarId);
                                        cmd3.Parameters.AddWithValue("@ProductId", ProductId);
                                        cmd3.ExecuteNonQuery();
                                    }



                                    // Reached only when the update and all three deletes succeed.
                                    tx.Commit();
                                    ret = true;
                                }
                                catch (Exception exc)
                                {
                                    // Undoes the AnbarId update together with any deletes that
                                    // already ran.
                                    tx.Rollback();
                                    var y = exc.Message;
                                    // Uses the same constraint-to-message chain as the full-delete
                                    // path, in the same order. Every branch here only picks a
                                    // fixed message, with no detail lookups.
                                    if (exc.Message.IndexOf("FK_AnbarGardaniItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در انبارگردانی ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_AndroidHavalehItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در حواله تبلت ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_AndroidInvoiceItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در فاکتور تبلت ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_GhabzItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در فاکتور قبض ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_Invoice_Tolid_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در فاکتور تولید یا تجزیه ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_Invoice_TolidItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام فاکتور تولید یا تجزیه، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_InvoiceItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام فاکتور ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_InvoiceItemsFromMarkaz_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام فاکتور ارسالی از مرکز ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_OldSpeedInvoiceItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در لیست بایگانی فروش فوری ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_PPC_ProductMenuItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در منوی کالا ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_PreInvoiceItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در پیش فاکتور یا امانی ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_Product_Anbar_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در انبار ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_Product_Anbar_Product") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در کالاها ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_Product_Serial_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در شماره سریال کالاها ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_ProductEshantion_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در کالاهای اشانتیون ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_ProductEshantionItems_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در کالاهای اقلام اشانتیون ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_ProductOrderItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در کالاهای اقلام سفارشات ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_Rest_ProductMenuItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در منوی کالای اندروید ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_SefareshCakeItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام سفارش کیک ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_SpeedInvoiceDeletedItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام فروش فوری حذف شده ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_SpeedInvoiceEditedDestItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام فروش فوری ویرایش شده مقصد ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_SpeedInvoiceEditedSourceItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام فروش فوری ویرایش شده مبدأ ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_SpeedInvoiceItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام فروش فوری ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_TolidFormula_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در فرمول تولید ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_TolidFormulaItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام فرمول تولید ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_InvoiceEditedSourceItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام فاکتورهای ویرایش شده مبدأ ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_InvoiceEditedDestItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام فاکتورهای ویرایش شده مقصد ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_InvoiceDeletedItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام فاکتورهای حذف شده ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_InvoiceItemAutoSave_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در اقلام حافظه ذخیره شده ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_BranchSefareshItem_Product_Anbar") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در سفارشات شعبه ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_InvoiceItemHavalehOutItem_Product_AnbarAmani") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در حواله خروج از انبار امانی ، قابل حذف نمی باشد";
                                    }
                                    else if (exc.Message.IndexOf("FK_InvoiceItemHavalehInItem_Product_AnbarAmani") > 0)
                                    {
                                        y = "این کالا به دلیل استفاده در حواله ورود به انبار امانی ، قابل حذف نمی باشد";
                                    }
                                    // Unlike the full-delete path, only the chosen message is
                                    // shown. When a known constraint matched, the raw database
                                    // error does not appear.
                                    XtraMessageBox.Show(y, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }


                        }
                        catch (Exception exception)
                        {
                            // Catches failures of Open, BeginTransaction or Rollback on this path.
                            // ret stays false.
                            XtraMessageBox.Show(exception.Message);

                        }
                    }
                }
            }
            // True only when one of the two transactions committed.
            return (ret);
        }

        /// <summary>
        /// Reads Product.FirstPurchasePrice for one product through Dapper. After showing any error
        /// it returns 0, and it also returns 0 when no row exists.
        /// </summary>
        public decimal GetFirstPurchasePrice(int ProductId)
        {
            decimal val = 0;
            try
            {
                using (System.Data.IDbConnection conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    var sql = "SELECT FirstPurchasePrice  FROM   dbo.Product   Where (ProductId=@ProductId) ";
                    // Dapper opens the closed connection itself. The @ in @ProductId is the C#
                    // verbatim-identifier prefix, so the anonymous object carries the method
                    // argument under the name the SQL parameter expects. FirstOrDefault gives 0
                    // when the product does not exist.
                    val = conn.Query<decimal>(sql, new { ProductId = @ProductId }, commandType: System.Data.CommandType.Text).FirstOrDefault();
                }

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return val;
        }


        /// <summary>
        /// Returns the product's Vazn. ISNULL in the query turns a NULL into 0.0, so the decimal
        /// mapping always receives a number.
        /// </summary>
        public decimal GetVaznByProductId(int ProductId)
        {
            decimal val = 0;
            try
            {
                using (System.Data.IDbConnection conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    var sql = "SELECT  ISNULL(Vazn,0.0) AS  Vazn  FROM  dbo.Product  where ProductId=@ProductId ";
                    // A missing product gives 0 through FirstOrDefault, and an exception leaves
                    // val at 0 after the message is shown.
                    val = conn.Query<decimal>(sql, new { ProductId = @ProductId }, commandType: System.Data.CommandType.Text).FirstOrDefault();
                }

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return val;
        }

        /// <summary>
        /// Reads FirstExist from Product_Anbar through a join on Product, using the first row read.
        /// The query has no warehouse filter, so when the product has rows in several warehouses
        /// the value comes from whichever row the server returns first. It returns 0 when no row
        /// exists, when the column is NULL, or after an error.
        /// </summary>
        public decimal GetFirstExist(int ProductId)
        {
            // Receives the FirstExist column value. It is returned as 0 if nothing is read.
            decimal FirstPurchasePrice = 0;
            using (var cn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (var cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product_Anbar.FirstExist   FROM         dbo.Product INNER JOIN                         dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId   WHERE     (dbo.Product.ProductId = @ProductId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("ProductId", ProductId);
                    try
                    {
                        // The connection is opened inside the try, so a failed Open is shown by
                        // the catch instead of propagating.
                        cn.Open();
                        using (var dr = cmd.ExecuteReader())
                        {
                            // A NULL column comes back as DBNull, whose ToString() is an empty
                            // string. This check therefore skips Convert.ToDecimal for NULL
                            // values, where the conversion would throw.
                            if (dr.Read() && (dr["FirstExist"].ToString() != ""))
                            {
                                FirstPurchasePrice = Convert.ToDecimal(dr["FirstExist"]);
                            }

                        }
                    }
                    catch (Exception exc)
                    {
                        // Errors are shown here, and the method still returns the default 0.
                        XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            return (FirstPurchasePrice);
        }
        /// <summary>
        /// Follows the GetFirstExist pattern but reads PurchasePrice directly from Product for the
        /// given ProductId, using the first row read.
        /// </summary>
        public decimal GetPurchasePrice(int ProductId)
        {
            decimal PurchasePrice = 0;
            using (var cn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (var cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT    PurchasePrice   FROM         dbo.Product   WHERE     (ProductId = @ProductId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("ProductId", ProductId);
                    try
                    {
                        cn.Open();
                        using (var dr = cmd.ExecuteReader())
                        {
                            // Same DBNull guard as in GetFirstExist. A NULL price leaves
                            // PurchasePrice at 0.
                            if (dr.Read() && (dr["PurchasePrice"].ToString() != ""))
                            {
                                PurchasePrice = Convert.ToDecimal(dr["PurchasePrice"]);
                            }

                        }
                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            // Returns 0 when the product is missing, the price is NULL or the query failed.
            return (PurchasePrice);
        }
    }
}
