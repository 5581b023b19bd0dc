/*
 * Builds a grouped kardex summary with one row per AnbarId and ProductId pair. GetRialiData reads
 * its filters from the form's controls and loads the pair's transaction rows into mainDs, sorted
 * by AnbarId, ProductId, InvoiceDate and TimeUser; every step that reads "the previous row" relies
 * on that order. Walking the rows pair by pair, it inserts an opening row before each pair and
 * recomputes running balances, optionally adding two KardexOnlyAmani total rows per pair. Pairs
 * with no transactions are then appended from FindAllProductForGroupKardex. A last pass folds each
 * pair's rows into one row of the returned ProductGroupKardexMain_DataSet.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using System.Net.Http;
using Newtonsoft.Json;
using System.Linq;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    //----------------------
    // کاردکس انبارگردان کالا
    //----------------------
    public partial class ProductKardexGroup_PreviewReport : MyBase_PreviewReport
    {
        //---------------
        // نمایش اطلاعات 
        //---------------
        private stiDataSet.ProductGroupKardexMain_DataSet GetRialiData(int selectedId)
        {
            int noeKardexIdx = comboBoxEdit_NoeKardex.SelectedIndex; // 0 => امانی ، 1 => ریالی
            int groupIdx = radioGroup_ProductGroup.SelectedIndex; // 0 => انبار ، 1 => گروه اصلی ، 2 => زیر گروه ، 3 => کالا
            int id = selectedId; // 0 => انبارگردان کل سازمان ، > 0 => انبار خاص

            // Both dates are always converted from the editors' text through ShamsiToMiladi, but
            // they are only read when dateIdx is false. There they bound the InvoiceDate range and
            // mark the point before which balances are carried forward.
            DateTime fromDate = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
            DateTime toDate = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);
            int noeAmaniIdx = comboBoxEdit_NoeReport.SelectedIndex; // زمانی که کاردکس امانی انتخاب شده ، یعنی 0 => همه ای امانیها ، 1 => فقط امانی های تحویلی یا صادره ، 2 => فقط امانی های برگشتی یا وارده
            // True when the first option of radioGroup_Date is chosen. In that case no date range
            // is applied anywhere and opening rows are dated from the sanad with id 1. False
            // switches on the fromDate..toDate filter and the carried-forward opening balances.
            bool dateIdx = radioGroup_Date.SelectedIndex == 0;
            // Index 0 sets PhiMandeh to the row's own PhiVaredeh plus PhiSadereh. Any other index
            // sets it to PhiKolMandeh divided by Mandeh, and a zero Mandeh then sets all three
            // balance columns to 0. The same choice is repeated in every balance recomputation in
            // this method.
            int ravesheMohasebehIdx = comboBoxEdit_RavesheMohasebeh.SelectedIndex; // 0 => موزون ، 1 => میانگین متحرک

            // هم کالاهای دارای موجودی و هم آنهایی که موجودی ندارند در جستجوی کاردکس لحاظ شوند
            // فرض لحاظ کردن این است که همه موجودیهای تست آنها توسط انبار دار ثبت می گردد
            // ابتدا کالا های موجود در انبار ها که دارای موجودی کلی هستند لیست می گردند یا کالاها
            string whereAnbarProduct = "";
            // The fragment is appended after the ExpenseCenterId condition, so every non-empty
            // value begins with AND. groupIdx 3, or any value outside 0 to 2, matches no case and
            // leaves the string empty. Then only the ExpenseCenterId condition and the optional
            // date range restrict the rows.
            switch (groupIdx)
            {
                case 0:
                    // An id of 0 or below gives a single-space fragment, so rows for every Anbar
                    // are read. The same id rule is repeated in the second filter further down.
                    if (id > 0)
                    {// یک انبار خاص برای انبارگردانی انتخاب گردیده
                        whereAnbarProduct = " AND (AnbarId=" + id + ") ";
                    }
                    else
                    {// همه انبارها و کالاها باید چک گردد
                        whereAnbarProduct = " ";
                    }
                    break;
                case 1:// یک گروه اصلی برای انبارگردانی انتخاب گردیده
                    // The id is compared with the view's own ProductMainGroupId column. The second
                    // filter further down reaches the same value through dbo.ProductSubGroup
                    // instead.
                    whereAnbarProduct = " AND (ProductMainGroupId =" + id + ") ";
                    break;
                case 2:// یک زیر گروه برای انبارگردانی انتخاب گردیده
                    whereAnbarProduct = " AND (ProductSubGroupId =" + id + ") ";
                    break;
            }
            // از ابتدای دوره مالی تا پایان به عنوان مقدار اولیه دوره در نظر گرفته می شود
            stiDataSet.ProductGroupKardex_DataSet mainDs = new Welvevik.WinUI.Forms.stiDataSet.ProductGroupKardex_DataSet();
            // The using blocks dispose the connection and command on every exit, including the
            // early return from the catch when the fill fails.
            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    // noeAmaniIdx 0 reads the views whose names end in All. Values 1 and 2 both
                    // read the KardexWithoutAmani views. Of these, only 1 later adds the two
                    // KardexOnlyAmani total rows after each pair. Both branches sort by AnbarId,
                    // ProductId, InvoiceDate, TimeUser, which keeps each pair's rows contiguous
                    // and in date order for the walk that follows.
                    if (noeAmaniIdx == 0)
                    {
                        //------------------------------
                        // کاردکس شامل امانیها می گردد
                        //------------------------------
                        myCommand.CommandText =
                            "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,  PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh,ProductMainGroupId ,ProductSubGroupId , UOMName ";
                        // IndexOf returns -1 when "ProductArea" is absent from SplashForm._Kit, so
                        // the Area view is chosen only for a match at an index greater than zero.
                        // A match at index 0 also falls through to the plain view. The same test
                        // picks the view in the other branch and in the carried-forward query.
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            myCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            myCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        // ExpenseCenterId = 0 is always in the WHERE clause, which lets
                        // whereAnbarProduct be either a bare AND fragment or a single space
                        // without breaking the SQL text.
                        myCommand.CommandText = myCommand.CommandText + " Where ( ExpenseCenterId = 0 ) " + whereAnbarProduct;
                        if (dateIdx == false)
                        {//داده های فیلتر شده مورد نظر باید انتخاب گردند
                            // The invariant culture keeps the yyyy/MM/dd literal independent of
                            // the machine's culture settings. Both ends use >= and <=, so rows
                            // dated exactly fromDate or toDate are included.
                            myCommand.CommandText += " AND InvoiceDate>=('" + fromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND InvoiceDate<=('" + toDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        }
                        //------------------------------
                        // کاردکس شامل امانیها می گردد
                        //------------------------------
                        myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    else
                    {
                        //------------------------------
                        // کاردکس بدون امانیها
                        //------------------------------
                        myCommand.CommandText =
                            "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,   PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh, ProductMainGroupId ,ProductSubGroupId, UOMName ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            myCommand.CommandText += " FROM         dbo.KardexWithoutAmaniArea ";
                        }
                        else
                        {
                            myCommand.CommandText += " FROM         dbo.KardexWithoutAmani ";
                        }
                        // This branch uses the same WHERE, date range and ORDER BY as the branch
                        // that reads the All views. The two differ only in the view named in FROM.
                        myCommand.CommandText = myCommand.CommandText + " Where ( ExpenseCenterId = 0 ) " + whereAnbarProduct;
                        if (dateIdx == false)
                        {//داده های فیلتر شده مورد نظر باید انتخاب گردند
                            myCommand.CommandText += " AND InvoiceDate>=('" + fromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND InvoiceDate<=('" + toDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        }
                        //------------------------------
                        // کاردکس بدون امانیها
                        //------------------------------
                        myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }

                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter Ad = new SqlDataAdapter(myCommand))
                        {
                            Ad.SelectCommand = myCommand;
                            // A CommandTimeout of 0 makes ADO.NET wait for the query with no time
                            // limit. The query can return every transaction of every Anbar when no
                            // id and no date range are given.
                            Ad.SelectCommand.CommandTimeout = 0;
                            // Rows land in the table named "اطلاعات فاکتور", the name every later
                            // step looks up. The SELECT has no Mandeh, PhiMandeh, PhiKolMandeh,
                            // GroupFlag or SarGrooh values. The balances are written by the walk
                            // below. GroupFlag and SarGrooh are set only on the opening rows this
                            // method adds.
                            Ad.Fill(mainDs, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed query shows its message and an empty result is returned.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return new stiDataSet.ProductGroupKardexMain_DataSet();
                    }
                }
            }
            //----------------------------------------------
            // باید انبار هایی که در ابتدای دوره وجود داشته اند و دارای موجودی بوده اند اضافه گردند
            //----------------------------------------------
            SanadDATA p_Sanad = m_SanadDA.GetSanadWithoutDetailsById(1);//دستور ثبت ستد افتتاحی بر گردانده می شود

            // The _Baad ids mark where the next pair begins: row 0 at first, then the row at which
            // the inner loop stops. The _Shoroo ids belong to the pair being processed now, and
            // they are reused after the loop for the last pair's closing rows.
            int anbarId_Baad = 0;
            int productId_Baad = 0;

            int anbarId_Shoroo = 0;
            int productId_Shoroo = 0;

            // The number written into GroupFlag of each opening row. It starts at 1 and goes up by
            // one each time the inner loop meets a new pair, so pairs are numbered 1, 2, 3 in sort
            // order.
            int sarGroohNumber = 1;
            // Seeding the _Baad ids from row 0 makes the first row count as the start of a pair.
            // On an empty table both stay 0 and the loop body never runs.
            if (mainDs.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                anbarId_Baad = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[0]["AnbarId"]);
                productId_Baad = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[0]["ProductId"]);

            }
            int i;
            // Each pass handles one pair's run. It inserts an opening row at index i, which shifts
            // the run's first transaction to i + 1. The inner loop then recomputes balances from i
            // + 1 until the ids change, and i is set so the next pass lands on the first row of
            // the next pair. Example: rows A, A, B become opening A at 0, the A rows at 1 and 2, a
            // break at k = 3, and i = 2; the increment then reads B at index 3.
            for (i = 0; i < mainDs.Tables["اطلاعات فاکتور"].Rows.Count; i++)
            {
                anbarId_Shoroo = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[i]["AnbarId"]);
                productId_Shoroo = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"]);
                // This holds on every pass, because i always points at a run's first row. At the
                // start that is row 0, and afterwards it is the row whose ids the inner loop
                // stored in the _Baad variables before breaking.
                if (anbarId_Baad == anbarId_Shoroo && productId_Baad == productId_Shoroo)
                {//ادامه فاکتور های مربوط به انبار و کالاب فلی می باشد
                    // The DTO is read once per pair. Its FirstExist and FirstPurchasePrice seed
                    // the balance. Its code, name, group ids and UOMName are copied into every row
                    // this method creates for the pair, including the two KardexOnlyAmani total
                    // rows added when the pair ends.
                    ProductSpecForKardexTedadiDTO dtoNahaii = m_Product_AnbarDA.GetProductSpecForKardexTedadi(anbarId_Shoroo, productId_Shoroo);

                    Decimal prevExist_First = dtoNahaii.FirstExist;
                    Decimal productFirstPurchasePrice = dtoNahaii.FirstPurchasePrice;
                    // NewRow only builds a row with the table's schema. The row joins the table
                    // when InsertAt or Add is called in the chosen branch.
                    DataRow row = mainDs.Tables["اطلاعات فاکتور"].NewRow();

                    // With no date range, the opening row is FirstExist at FirstPurchasePrice,
                    // dated from the sanad with id 1. Example: FirstExist 10 and
                    // FirstPurchasePrice 200 give Varedeh 10, Mandeh 10, PhiMandeh 200, and 2000
                    // in both PhiKolVaredeh and PhiKolMandeh.
                    if (dateIdx)
                    {
                        row["SanadId"] = 0;
                        row["AnbarId"] = anbarId_Shoroo;
                        row["ProductId"] = productId_Shoroo;
                        row["InvoiceDate"] = p_Sanad.SanadDate;
                        row["TimeUser"] = p_Sanad.SanadTime;
                        row["Varedeh"] = prevExist_First;
                        row["PhiVaredeh"] = productFirstPurchasePrice;
                        row["PhiKolVaredeh"] = prevExist_First * productFirstPurchasePrice;
                        row["Sadereh"] = 0;
                        row["PhiSadereh"] = 0;
                        row["PhiKolSadereh"] = 0;
                        row["Mandeh"] = prevExist_First;
                        row["PhiMandeh"] = productFirstPurchasePrice;
                        row["PhiKolMandeh"] = prevExist_First * productFirstPurchasePrice;
                        row["Description"] = "";
                        row["InvoiceDescription"] = "";
                        row["CustomerName"] = "";
                        row["ProductCode"] = dtoNahaii.ProductCode;
                        row["UserName"] = "";
                        row["NoeSanad"] = "مقدار اول دوره";
                        row["ProductName"] = dtoNahaii.ProductName;
                        row["AnbarName"] = dtoNahaii.AnbarName;
                        row["ProductSubGroupId"] = dtoNahaii.ProductSubGroupId;
                        row["ProductMainGroupId"] = dtoNahaii.ProductMainGroupId;
                        row["UOMName"] = dtoNahaii.UOMName;
                        //گروه بندی
                        row["GroupFlag"] = sarGroohNumber;
                        // GroupFlag and SarGrooh are set only on opening rows. Later passes depend
                        // on that. The GroupFlag fill copies an opening row's number onto the rows
                        // under it. The final pass starts a new summary row only where SarGrooh
                        // can be read as an int.
                        row["SarGrooh"] = 1;//هنوز داده نشده است
                        //گروه بندی
                        mainDs.Tables["اطلاعات فاکتور"].Rows.InsertAt(row, i);
                    }
                    else
                    {
                        // درصورت که کاردکس ریالی باشد باید کاردکسی غیر تجمیعی از تاریخ شروع دوره تا تاریخ درخواستی جمع زده شده و تجمیع گردد
                        stiDataSet.ProductGroupKardex_DataSet ds = m_Product_AnbarDA.GetProductGroupKardexRialiDataSet(anbarId_Shoroo, productId_Shoroo, fromDate);
                        // ds holds the rows GetProductGroupKardexRialiDataSet returns for this
                        // pair and fromDate. Their balances are recomputed in ds, and only the
                        // last row's balance reaches mainDs, folded into one opening row. The
                        // count is kept so that last row can be read after the loop.
                        int rowsCount_Ds = ds.Tables["اطلاعات فاکتور"].Rows.Count;
                        if (rowsCount_Ds > 0)
                        {
                            // Row 0 seeds the balance from FirstExist. Mandeh = FirstExist +
                            // Varedeh − Sadereh, PhiMandeh is PhiVaredeh + PhiSadereh, and
                            // PhiKolMandeh is their product. Example: FirstExist 10, Varedeh 5,
                            // Sadereh 0, PhiVaredeh 200 and PhiSadereh 0 give Mandeh 15, PhiMandeh
                            // 200 and PhiKolMandeh 3000.
                            prevExist_First = dtoNahaii.FirstExist;
                            Decimal varideh_First = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                            Decimal sadereh_First = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                            Decimal mandehnew_First = prevExist_First + varideh_First - sadereh_First;
                            Decimal phiVareh_First = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]);
                            Decimal phiSadereh_First = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"]);
                            Decimal phiTotalVarSadereh_First = phiVareh_First + phiSadereh_First;
                            Decimal phiMandehKol_First = mandehnew_First * phiTotalVarSadereh_First;

                            ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = mandehnew_First;
                            ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = phiTotalVarSadereh_First;
                            ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = phiMandehKol_First;
                        }
                        // The loop starts at 1 because row 0 was seeded above. Each later row
                        // takes its opening Mandeh and PhiKolMandeh from row t − 1, so it depends
                        // on the order in which ds holds its rows.
                        for (int t = 1; t < ds.Tables["اطلاعات فاکتور"].Rows.Count; t++)
                        {
                            if (anbarId_Shoroo == Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[t]["AnbarId"]) && productId_Shoroo == Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[t]["ProductId"]))
                            {
                                // Index 0 carries Mandeh and PhiKolMandeh forward from row t − 1
                                // and sets PhiMandeh to this row's own price. Example: previous
                                // Mandeh 15 and PhiKolMandeh 3000, then Sadereh 5, PhiSadereh 220
                                // and PhiKolSadereh 1100, give Mandeh 10, PhiMandeh 220 and
                                // PhiKolMandeh 1900.
                                if (ravesheMohasebehIdx == 0)
                                {// موزون
                                    Decimal prevExist = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t - 1]["Mandeh"]);
                                    Decimal varideh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["Varedeh"]);
                                    Decimal sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["Sadereh"]);
                                    Decimal mandehnew = prevExist + varideh - sadereh;
                                    Decimal phiVareh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiVaredeh"]);
                                    Decimal phiSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiSadereh"]);
                                    Decimal phiTotalVarSadereh = phiVareh + phiSadereh;
                                    Decimal phiMandehKolZabet = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t - 1]["PhiKolMandeh"]);
                                    Decimal phiVarehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolVaredeh"]);
                                    Decimal phiSaderehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolSadereh"]);
                                    Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                                    ds.Tables["اطلاعات فاکتور"].Rows[t]["Mandeh"] = mandehnew;
                                    ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiMandeh"] = phiTotalVarSadereh;
                                    ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolMandeh"] = phiMandehKol_new;
                                }
                                else
                                {// میانگین متحرک
                                    // Moving-average branch. Mandeh and PhiKolMandeh are carried
                                    // forward as in the other branch, and PhiMandeh becomes
                                    // PhiKolMandeh divided by Mandeh; with the numbers above, 1900
                                    // / 10 = 190. A zero Mandeh is handled first, so the decimal
                                    // division never has a zero divisor. That case writes 0 into
                                    // all three columns, so the next row starts from a
                                    // PhiKolMandeh of 0.
                                    Decimal prevExist = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t - 1]["Mandeh"]);
                                    Decimal varideh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["Varedeh"]);
                                    Decimal sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["Sadereh"]);
                                    Decimal mandehnew = prevExist + varideh - sadereh;
                                    if (mandehnew == 0)
                                    {
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["Mandeh"] = 0;
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiMandeh"] = 0;
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolMandeh"] = 0;
                                    }
                                    else
                                    {
                                        Decimal phiMandehKolZabet = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t - 1]["PhiKolMandeh"]);
                                        Decimal phiVarehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolVaredeh"]);
                                        Decimal phiSaderehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolSadereh"]);
                                        Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                                        Decimal phiMandehKolMiangin = phiMandehKol_new / mandehnew;
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["Mandeh"] = mandehnew;
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiMandeh"] = phiMandehKolMiangin;
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolMandeh"] = phiMandehKol_new;
                                    }
                                }
                            }
                            else
                            {
                                // A row whose ids differ from the current pair restarts the
                                // balance. The pair variables switch to that row's ids, and its
                                // Mandeh and PhiKolMandeh are seeded from GetFirstExist the same
                                // way row 0 was. These are the same variables the outer code uses,
                                // so the folded opening row and the inner loop's comparisons then
                                // use the switched ids.
                                anbarId_Shoroo = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[t]["AnbarId"]);
                                productId_Shoroo = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[t]["ProductId"]);
                                prevExist_First = m_Product_AnbarDA.GetFirstExist(anbarId_Shoroo, productId_Shoroo);

                                Decimal varideh_new = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["Varedeh"]);
                                Decimal sadereh_new = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["Sadereh"]);
                                Decimal mandehnew_new = prevExist_First + varideh_new - sadereh_new;
                                Decimal phiVareh_new = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiVaredeh"]);
                                Decimal phiSadereh_new = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiSadereh"]);
                                Decimal phiTotalVarSadereh_new = phiVareh_new + phiSadereh_new;
                                Decimal phiMandehKol_new1 = mandehnew_new * phiTotalVarSadereh_new;
                                ds.Tables["اطلاعات فاکتور"].Rows[t]["Mandeh"] = mandehnew_new;
                                ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiMandeh"] = phiTotalVarSadereh_new;
                                ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolMandeh"] = phiMandehKol_new1;
                            }
                        }

                        // تجمیع سطرها به یک سطر
                        row = mainDs.Tables["اطلاعات فاکتور"].NewRow();

                        // When earlier rows exist, the last ds row's balance becomes an opening
                        // row dated fromDate. A positive Mandeh is shown as Varedeh at PhiMandeh.
                        // Zero or below is shown as Sadereh of its absolute value, with
                        // PhiKolSadereh negated, so Varedeh − Sadereh still equals Mandeh.
                        // Example: Mandeh −3, PhiMandeh 200 and PhiKolMandeh −600 give Sadereh 3
                        // and PhiKolSadereh 600.
                        if (rowsCount_Ds > 0)
                        {
                            row["SanadId"] = 0;
                            row["AnbarId"] = anbarId_Shoroo;
                            row["ProductId"] = productId_Shoroo;
                            row["InvoiceDate"] = fromDate.ToString("yyyy/MM/dd");
                            row["TimeUser"] = "";
                            // The three balance columns are copied unchanged. The inner loop reads
                            // them from row k − 1, so the running balance of the selected range
                            // continues from this carried-forward figure.
                            row["Mandeh"] = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[rowsCount_Ds - 1]["Mandeh"]);
                            row["PhiMandeh"] = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[rowsCount_Ds - 1]["PhiMandeh"]);
                            row["PhiKolMandeh"] = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[rowsCount_Ds - 1]["PhiKolMandeh"]);
                            if (Convert.ToDecimal(row["Mandeh"]) > 0)
                            {
                                row["Varedeh"] = Convert.ToDecimal(row["Mandeh"]);
                                row["PhiVaredeh"] = Convert.ToDecimal(row["PhiMandeh"]);
                                row["PhiKolVaredeh"] = Convert.ToDecimal(row["PhiKolMandeh"]);
                                row["Sadereh"] = 0;
                                row["PhiSadereh"] = 0;
                                row["PhiKolSadereh"] = 0;
                            }
                            else
                            {
                                row["Varedeh"] = 0;
                                row["PhiVaredeh"] = 0;
                                row["PhiKolVaredeh"] = 0;
                                row["Sadereh"] = Math.Abs(Convert.ToDecimal(row["Mandeh"]));
                                row["PhiSadereh"] = Convert.ToDecimal(row["PhiMandeh"]);
                                row["PhiKolSadereh"] = -Convert.ToDecimal(row["PhiKolMandeh"]);
                            }

                            row["Description"] = "";
                            row["InvoiceDescription"] = "";
                            row["CustomerName"] = "";
                            row["ProductCode"] = dtoNahaii.ProductCode;
                            row["UserName"] = "";
                            row["NoeSanad"] = "مقدار اول دوره";
                            row["ProductName"] = dtoNahaii.ProductName;
                            row["AnbarName"] = dtoNahaii.AnbarName;
                            row["ProductSubGroupId"] = dtoNahaii.ProductSubGroupId;
                            row["ProductMainGroupId"] = dtoNahaii.ProductMainGroupId;
                            row["UOMName"] = dtoNahaii.UOMName;
                            //گروه بندی
                            row["GroupFlag"] = sarGroohNumber;
                            row["SarGrooh"] = 1;//هنوز داده نشده است
                                                //گروه بندی
                            mainDs.Tables["اطلاعات فاکتور"].Rows.InsertAt(row, i);
                        }
                        else
                        {
                            // With no earlier rows, the opening row falls back to FirstExist at
                            // FirstPurchasePrice, dated from the sanad with id 1. This is the same
                            // row that is built when no date range applies.
                            row["SanadId"] = 0;
                            row["AnbarId"] = anbarId_Shoroo;
                            row["ProductId"] = productId_Shoroo;
                            row["InvoiceDate"] = p_Sanad.SanadDate;
                            row["TimeUser"] = p_Sanad.SanadTime;
                            row["Varedeh"] = prevExist_First;
                            row["PhiVaredeh"] = productFirstPurchasePrice;
                            row["PhiKolVaredeh"] = prevExist_First * productFirstPurchasePrice;
                            row["Sadereh"] = 0;
                            row["PhiSadereh"] = 0;
                            row["PhiKolSadereh"] = 0;
                            row["Mandeh"] = prevExist_First;
                            row["PhiMandeh"] = productFirstPurchasePrice;
                            row["PhiKolMandeh"] = prevExist_First * productFirstPurchasePrice;
                            row["Description"] = "";
                            row["InvoiceDescription"] = "";
                            row["CustomerName"] = "";
                            row["ProductCode"] = dtoNahaii.ProductCode;
                            row["UserName"] = "";
                            row["NoeSanad"] = "مقدار اول دوره";
                            row["ProductName"] = dtoNahaii.ProductName;
                            row["AnbarName"] = dtoNahaii.AnbarName;
                            row["ProductSubGroupId"] = dtoNahaii.ProductSubGroupId;
                            row["ProductMainGroupId"] = dtoNahaii.ProductMainGroupId;
                            row["UOMName"] = dtoNahaii.UOMName;
                            //گروه بندی
                            row["GroupFlag"] = sarGroohNumber;
                            row["SarGrooh"] = 1;//هنوز داده نشده است
                            //گروه بندی
                            mainDs.Tables["اطلاعات فاکتور"].Rows.InsertAt(row, i);
                        }
                    }
                    //----------------------------
                    // کاردکس تجمیعی ریالی پس از افزودن عبارت تجمیعی در قسمت بالا 
                    //----------------------------
                    int k = 0;
                    // k starts at i + 1, the pair's first transaction now that the opening row
                    // sits at i, so the row at k − 1 always supplies the balance for row k.
                    k = i + 1;
                    for (; k < mainDs.Tables["اطلاعات فاکتور"].Rows.Count; k++)
                    {
                        // The first row with other ids ends the pair. Its ids stay in the _Baad
                        // variables, and after the break the outer loop resumes at that same row.
                        anbarId_Baad = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["AnbarId"]);
                        productId_Baad = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["ProductId"]);
                        if (anbarId_Baad == anbarId_Shoroo && productId_Baad == productId_Shoroo)
                        {//ادامه فاکتور های مربوط به انبار و کالاب فلی می باشد
                            // These are the same two formulas used for ds above, now applied to
                            // mainDs. The first transaction starts from the opening row's Mandeh
                            // and PhiKolMandeh, which is either FirstExist or the carried-forward
                            // balance.
                            if (ravesheMohasebehIdx == 0)
                            {// موزون
                                Decimal prevExist = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["Mandeh"]);
                                Decimal varideh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Varedeh"]);
                                Decimal sadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Sadereh"]);
                                Decimal mandehnew = prevExist + varideh - sadereh;
                                Decimal phiVareh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiVaredeh"]);
                                Decimal phiSadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiSadereh"]);
                                Decimal phiTotalVarSadereh = phiVareh + phiSadereh;
                                Decimal phiMandehKolZabet = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["PhiKolMandeh"]);
                                Decimal phiVarehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolVaredeh"]);
                                Decimal phiSaderehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolSadereh"]);
                                Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                                mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Mandeh"] = mandehnew;
                                mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiMandeh"] = phiTotalVarSadereh;
                                mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolMandeh"] = phiMandehKol_new;
                            }
                            else
                            {// میانگین متحرک
                                Decimal prevExist = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["Mandeh"]);
                                Decimal varideh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Varedeh"]);
                                Decimal sadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Sadereh"]);
                                Decimal mandehnew = prevExist + varideh - sadereh;
                                if (mandehnew == 0)
                                {
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Mandeh"] = 0;
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiMandeh"] = 0;
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolMandeh"] = 0;
                                }
                                else
                                {
                                    Decimal phiMandehKolZabet = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["PhiKolMandeh"]);
                                    Decimal phiVarehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolVaredeh"]);
                                    Decimal phiSaderehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolSadereh"]);
                                    Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                                    Decimal phiMandehKolMiangin = phiMandehKol_new / mandehnew;
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Mandeh"] = mandehnew;
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiMandeh"] = phiMandehKolMiangin;
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolMandeh"] = phiMandehKol_new;
                                }
                            }
                        }
                        else
                        {
                            // Only noeAmaniIdx 1 inserts the two KardexOnlyAmani total rows when a
                            // pair ends. For 0 and 2 the code goes straight to raising the group
                            // number and breaking out.
                            if (noeAmaniIdx == 1)
                            {
                                //---
                                Decimal AmaniPardakhti_Varideh = 0;
                                Decimal PhiAmaniPardakhti_Varideh = 0;
                                Decimal AmaniPardakhti_Sadereh = 0;
                                Decimal PhiAmaniPardakhti_Sadereh = 0;
                                using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
                                {
                                    using (SqlCommand myCommand = new SqlCommand())
                                    {
                                        myCommand.Connection = myConnection;
                                        myCommand.CommandType = CommandType.Text;
                                        // The query returns one aggregate row for the pair: the
                                        // Varedeh and Sadereh totals, each with a Varedeh- or
                                        // Sadereh-weighted average price. Example: Varedeh rows of
                                        // 2 at 100 and 3 at 200 give Varedeh 5 and PhiVaredeh (200
                                        // + 600) / 5 = 160. ISNULL turns the empty-set result into
                                        // 0.
                                        myCommand.CommandText =
                                            " SELECT     CAST(ISNULL(SUM(Varedeh), 0) AS decimal(18, 6)) AS Varedeh,  CAST(ISNULL(SUM(Sadereh), 0) AS decimal(18, 6)) AS Sadereh,  CAST(ISNULL(SUM(Varedeh * PhiVaredeh) / SUM(Varedeh), 0) AS decimal(18, 6)) AS PhiVaredeh,  CAST(ISNULL(SUM(Sadereh * PhiSadereh)  / SUM(Sadereh), 0) AS decimal(18, 6)) AS PhiSadereh  FROM         dbo.KardexOnlyAmani";
                                        // The conditions match the main query's ExpenseCenterId
                                        // and date conditions, narrowed to the pair that has just
                                        // ended. anbarId_Shoroo and productId_Shoroo still hold
                                        // that pair's ids here.
                                        myCommand.CommandText = myCommand.CommandText + " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + anbarId_Shoroo + ") AND (ProductId=" + productId_Shoroo + ") ";
                                        if (dateIdx == false)
                                        {//داده های فیلتر شده مورد نظر باید انتخاب گردند
                                            myCommand.CommandText += " AND InvoiceDate>=('" + fromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND InvoiceDate<=('" + toDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                        }
                                        myCommand.Parameters.Clear();
                                        try
                                        {
                                            myConnection.Open();
                                            using (SqlDataReader myReader = myCommand.ExecuteReader())
                                            {
                                                // An aggregate without GROUP BY returns one row, so
                                                // Read normally succeeds. If the query fails, the
                                                // message is shown and the four totals stay 0, and
                                                // both total rows are still inserted with zero
                                                // values.
                                                if (myReader.Read() == true)
                                                {
                                                    AmaniPardakhti_Varideh = Convert.ToDecimal(myReader["Varedeh"]);
                                                    PhiAmaniPardakhti_Varideh = Convert.ToDecimal(myReader["PhiVaredeh"]);
                                                    AmaniPardakhti_Sadereh = Convert.ToDecimal(myReader["Sadereh"]);
                                                    PhiAmaniPardakhti_Sadereh = Convert.ToDecimal(myReader["PhiSadereh"]);
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            XtraMessageBox.Show(this, ex.Message);
                                        }
                                    }
                                }
                                //---
                                row = mainDs.Tables["اطلاعات فاکتور"].NewRow();
                                row["SanadId"] = 0;
                                row["AnbarId"] = anbarId_Shoroo;
                                row["ProductId"] = productId_Shoroo;
                                // Both total rows take the current date and time, not a
                                // transaction time. They are placed by index right after the
                                // pair's last transaction, not by sorting.
                                row["InvoiceDate"] = DateTime.Now; 
                                row["TimeUser"] = m_CommonDA.CurrentTimeLong();
                                row["Varedeh"] = 0;
                                row["PhiVaredeh"] = 0;
                                row["PhiKolVaredeh"] = 0;
                                row["Sadereh"] = AmaniPardakhti_Sadereh;
                                row["PhiSadereh"] = PhiAmaniPardakhti_Sadereh;
                                row["PhiKolSadereh"] = AmaniPardakhti_Sadereh * PhiAmaniPardakhti_Sadereh;
                                row["Mandeh"] = 0;
                                row["PhiMandeh"] = 0;
                                row["PhiKolMandeh"] = 0;
                                row["Description"] = "";
                                row["InvoiceDescription"] = "";
                                row["CustomerName"] = "";
                                row["ProductCode"] = dtoNahaii.ProductCode;
                                row["UserName"] = "";
                                row["NoeSanad"] = "جمع امانیهای پرداختی";
                                row["ProductName"] = dtoNahaii.ProductName;
                                row["AnbarName"] = dtoNahaii.AnbarName;
                                row["ProductSubGroupId"] = dtoNahaii.ProductSubGroupId;
                                row["ProductMainGroupId"] = dtoNahaii.ProductMainGroupId;
                                row["UOMName"] = dtoNahaii.UOMName;

                                // k is the index of the next pair's first row, so inserting at k
                                // puts the row directly after the ended pair. When the pair was
                                // the last in the table, Add appends it instead.
                                if (k == mainDs.Tables["اطلاعات فاکتور"].Rows.Count)
                                {
                                    mainDs.Tables["اطلاعات فاکتور"].Rows.Add(row);
                                }
                                else
                                {
                                    mainDs.Tables["اطلاعات فاکتور"].Rows.InsertAt(row, k);
                                }
                                // The second total row mirrors the first on the Varedeh side, with
                                // the Varedeh total, its average price and their product.
                                row = mainDs.Tables["اطلاعات فاکتور"].NewRow();
                                row["SanadId"] = 0;
                                row["AnbarId"] = anbarId_Shoroo;
                                row["ProductId"] = productId_Shoroo;
                                row["InvoiceDate"] = DateTime.Now; 
                                row["TimeUser"] = m_CommonDA.CurrentTimeLong();
                                row["Varedeh"] = AmaniPardakhti_Varideh;
                                row["PhiVaredeh"] = PhiAmaniPardakhti_Varideh;
                                row["PhiKolVaredeh"] = AmaniPardakhti_Varideh * PhiAmaniPardakhti_Varideh;
                                row["Sadereh"] = 0;
                                row["PhiSadereh"] = 0;
                                row["PhiKolSadereh"] = 0;
                                row["Mandeh"] = 0;
                                row["PhiMandeh"] = 0;
                                row["PhiKolMandeh"] = 0;
                                row["Description"] = "";
                                row["InvoiceDescription"] = "";
                                row["CustomerName"] = "";
                                row["ProductCode"] = dtoNahaii.ProductCode;
                                row["UserName"] = "";
                                row["NoeSanad"] = "جمع امانیهای دریافتی";
                                row["ProductName"] = dtoNahaii.ProductName;
                                row["AnbarName"] = dtoNahaii.AnbarName;
                                row["ProductSubGroupId"] = dtoNahaii.ProductSubGroupId;
                                row["ProductMainGroupId"] = dtoNahaii.ProductMainGroupId;
                                row["UOMName"] = dtoNahaii.UOMName;
                                // Advancing k puts the second row directly after the first. The
                                // next pair's first row ends up two places further down than it
                                // was.
                                k += 1;
                                if (k == mainDs.Tables["اطلاعات فاکتور"].Rows.Count)
                                {
                                    mainDs.Tables["اطلاعات فاکتور"].Rows.Add(row);
                                }
                                else
                                {
                                    mainDs.Tables["اطلاعات فاکتور"].Rows.InsertAt(row, k);
                                }
                                // Moves k back to the first inserted row so the running balance
                                // can be recomputed on rows k and k + 1. Their previous balance
                                // comes from the row before each of them.
                                k -= 1;
                                // Both rows are recomputed from their predecessors so the running
                                // balance runs through them: the first starts from the pair's last
                                // transaction, and the second from the first. Example with index
                                // 0: previous Mandeh 10, then Sadereh 2, then Varedeh 3, gives 8
                                // and then 11.
                                if (ravesheMohasebehIdx == 0)
                                {// موزون
                                    Decimal prevExist = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["Mandeh"]);
                                    Decimal varideh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Varedeh"]);
                                    Decimal sadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Sadereh"]);
                                    Decimal mandehnew = prevExist + varideh - sadereh;
                                    Decimal phiVareh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiVaredeh"]);
                                    Decimal phiSadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiSadereh"]);
                                    Decimal phiTotalVarSadereh = phiVareh + phiSadereh;
                                    Decimal phiMandehKolZabet = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["PhiKolMandeh"]);
                                    Decimal phiVarehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolVaredeh"]);
                                    Decimal phiSaderehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolSadereh"]);
                                    Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Mandeh"] = mandehnew;
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiMandeh"] = phiTotalVarSadereh;
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolMandeh"] = phiMandehKol_new;
                                    k++;
                                    prevExist = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["Mandeh"]);
                                    varideh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Varedeh"]);
                                    sadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Sadereh"]);
                                    mandehnew = prevExist + varideh - sadereh;
                                    phiVareh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiVaredeh"]);
                                    phiSadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiSadereh"]);
                                    phiTotalVarSadereh = phiVareh + phiSadereh;
                                    phiMandehKolZabet = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["PhiKolMandeh"]);
                                    phiVarehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolVaredeh"]);
                                    phiSaderehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolSadereh"]);
                                    phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Mandeh"] = mandehnew;
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiMandeh"] = phiTotalVarSadereh;
                                    mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolMandeh"] = phiMandehKol_new;
                                    // After the two recomputations k points at the next pair's
                                    // first row again. The break then sets i to k − 1, and the
                                    // loop's increment lands on that row.
                                    k += 1;
                                }
                                else
                                {// میانگین متحرک
                                    Decimal prevExist = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["Mandeh"]);
                                    Decimal varideh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Varedeh"]);
                                    Decimal sadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Sadereh"]);
                                    Decimal mandehnew = prevExist + varideh - sadereh;
                                    if (mandehnew == 0)
                                    {
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Mandeh"] = 0;
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiMandeh"] = 0;
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolMandeh"] = 0;
                                    }
                                    else
                                    {
                                        Decimal phiMandehKolZabet = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["PhiKolMandeh"]);
                                        Decimal phiVarehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolVaredeh"]);
                                        Decimal phiSaderehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolSadereh"]);
                                        Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                                        Decimal phiMandehKolMiangin = phiMandehKol_new / mandehnew;
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Mandeh"] = mandehnew;
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiMandeh"] = phiMandehKolMiangin;
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolMandeh"] = phiMandehKol_new;
                                    }
                                    k++;
                                    prevExist = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["Mandeh"]);
                                    varideh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Varedeh"]);
                                    sadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Sadereh"]);
                                    mandehnew = prevExist + varideh - sadereh;
                                    if (mandehnew == 0)
                                    {
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Mandeh"] = 0;
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiMandeh"] = 0;
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolMandeh"] = 0;
                                    }
                                    else
                                    {
                                        Decimal phiMandehKolZabet = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k - 1]["PhiKolMandeh"]);
                                        Decimal phiVarehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolVaredeh"]);
                                        Decimal phiSaderehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolSadereh"]);
                                        Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                                        Decimal phiMandehKolMiangin = phiMandehKol_new / mandehnew;
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["Mandeh"] = mandehnew;
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiMandeh"] = phiMandehKolMiangin;
                                        mainDs.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolMandeh"] = phiMandehKol_new;
                                    }
                                    // As in the index 0 branch, k ends on the next pair's first
                                    // row, ready for the break and the outer loop's resume.
                                    k += 1;
                                }
                            }
                            //گروه بندی
                            sarGroohNumber += 1;
                            //گروه بندی
                            break;
                        }
                    }
                    //----------------------------
                    // کاردکس تجمیعی ریالی پس از افزودن عبارت تجمیعی در قسمت بالا 
                    //----------------------------
                    i = k - 1;
                }
            }
            // When the walk ends, i equals the row count, because the last pair runs the inner
            // loop to the end and i becomes k − 1 before the increment. So i_Last is where the
            // last pair's first total row will be appended, and i_Last − 1 is its last
            // transaction.
            int i_Last = i;

            // The last pair never reaches the inner loop's break, so its KardexOnlyAmani rows are
            // added here instead. The query, row layout and two-row recomputation are the same as
            // for the earlier pairs. The row-count check keeps the code from indexing an empty
            // table.
            if ((mainDs.Tables["اطلاعات فاکتور"].Rows.Count > 0) && (noeAmaniIdx == 1))
            {
                //---
                ProductSpecForKardexTedadiDTO dtoNahaii = m_Product_AnbarDA.GetProductSpecForKardexTedadi(anbarId_Shoroo, productId_Shoroo);

                Decimal AmaniPardakhti_Varideh = 0;
                Decimal PhiAmaniPardakhti_Varideh = 0;
                Decimal AmaniPardakhti_Sadereh = 0;
                Decimal PhiAmaniPardakhti_Sadereh = 0;
                using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = CommandType.Text;
                        myCommand.CommandText =
                            " SELECT     CAST(ISNULL(SUM(Varedeh), 0) AS decimal(18, 6)) AS Varedeh,  CAST(ISNULL(SUM(Sadereh), 0) AS decimal(18, 6)) AS Sadereh,  CAST(ISNULL(SUM(Varedeh * PhiVaredeh) / SUM(Varedeh), 0) AS decimal(18, 6)) AS PhiVaredeh,  CAST(ISNULL(SUM(Sadereh * PhiSadereh)  / SUM(Sadereh), 0) AS decimal(18, 6)) AS PhiSadereh  FROM         dbo.KardexOnlyAmani";
                        myCommand.CommandText = myCommand.CommandText + " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + anbarId_Shoroo + ") AND (ProductId=" + productId_Shoroo + ") ";
                        if (dateIdx == false)
                        {//داده های فیلتر شده مورد نظر باید انتخاب گردند
                            myCommand.CommandText += " AND InvoiceDate>=('" + fromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND InvoiceDate<=('" + toDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        }
                        myCommand.Parameters.Clear();
                        try
                        {
                            myConnection.Open();
                            using (SqlDataReader myReader = myCommand.ExecuteReader())
                            {
                                if (myReader.Read() == true)
                                {
                                    AmaniPardakhti_Varideh = Convert.ToDecimal(myReader["Varedeh"]);
                                    PhiAmaniPardakhti_Varideh = Convert.ToDecimal(myReader["PhiVaredeh"]);
                                    AmaniPardakhti_Sadereh = Convert.ToDecimal(myReader["Sadereh"]);
                                    PhiAmaniPardakhti_Sadereh = Convert.ToDecimal(myReader["PhiSadereh"]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                }

                DataRow rowNew1 = mainDs.Tables["اطلاعات فاکتور"].NewRow();
                rowNew1["SanadId"] = 0;
                rowNew1["AnbarId"] = anbarId_Shoroo;
                rowNew1["ProductId"] = productId_Shoroo;
                rowNew1["InvoiceDate"] = DateTime.Now; 
                rowNew1["TimeUser"] = m_CommonDA.CurrentTimeLong();
                rowNew1["Varedeh"] = 0;
                rowNew1["PhiVaredeh"] = 0;
                rowNew1["PhiKolVaredeh"] = 0;
                rowNew1["Sadereh"] = AmaniPardakhti_Sadereh;
                rowNew1["PhiSadereh"] = PhiAmaniPardakhti_Sadereh;
                rowNew1["PhiKolSadereh"] = AmaniPardakhti_Sadereh * PhiAmaniPardakhti_Sadereh;
                rowNew1["Mandeh"] = 0;
                rowNew1["PhiMandeh"] = 0;
                rowNew1["PhiKolMandeh"] = 0;
                rowNew1["Description"] = "";
                rowNew1["InvoiceDescription"] = "";
                rowNew1["CustomerName"] = "";
                rowNew1["ProductCode"] = dtoNahaii.ProductCode;
                rowNew1["UserName"] = "";
                rowNew1["NoeSanad"] = "جمع امانیهای پرداختی";
                rowNew1["ProductName"] = dtoNahaii.ProductName;
                rowNew1["AnbarName"] = dtoNahaii.AnbarName;
                rowNew1["ProductSubGroupId"] = dtoNahaii.ProductSubGroupId;
                rowNew1["ProductMainGroupId"] = dtoNahaii.ProductMainGroupId;
                rowNew1["UOMName"] = dtoNahaii.UOMName;
                // Add appends at index i_Last, and the second total row goes to i_Last + 1, which
                // is the pair of indexes the recomputation below works on.
                mainDs.Tables["اطلاعات فاکتور"].Rows.Add(rowNew1);
                rowNew1 = mainDs.Tables["اطلاعات فاکتور"].NewRow();
                rowNew1["SanadId"] = 0;
                rowNew1["AnbarId"] = anbarId_Shoroo;
                rowNew1["ProductId"] = productId_Shoroo;
                rowNew1["InvoiceDate"] = DateTime.Now; 
                rowNew1["TimeUser"] = m_CommonDA.CurrentTimeLong();
                rowNew1["Varedeh"] = AmaniPardakhti_Varideh;
                rowNew1["PhiVaredeh"] = PhiAmaniPardakhti_Varideh;
                rowNew1["PhiKolVaredeh"] = AmaniPardakhti_Varideh * PhiAmaniPardakhti_Varideh;
                rowNew1["Sadereh"] = 0;
                rowNew1["PhiSadereh"] = 0;
                rowNew1["PhiKolSadereh"] = 0;
                rowNew1["Mandeh"] = 0;
                rowNew1["PhiMandeh"] = 0;
                rowNew1["PhiKolMandeh"] = 0;
                rowNew1["Description"] = "";
                rowNew1["InvoiceDescription"] = "";
                rowNew1["CustomerName"] = "";
                rowNew1["ProductCode"] = dtoNahaii.ProductCode;
                rowNew1["UserName"] = "";
                rowNew1["NoeSanad"] = "جمع امانیهای دریافتی";
                rowNew1["ProductName"] = dtoNahaii.ProductName;
                rowNew1["AnbarName"] = dtoNahaii.AnbarName;
                rowNew1["ProductSubGroupId"] = dtoNahaii.ProductSubGroupId;
                rowNew1["ProductMainGroupId"] = dtoNahaii.ProductMainGroupId;
                rowNew1["UOMName"] = dtoNahaii.UOMName;
                mainDs.Tables["اطلاعات فاکتور"].Rows.Add(rowNew1);
                // This is the same two-row recomputation as in the loop, indexed by i_Last. The
                // first row starts from the last transaction's balance, and the second from the
                // first.
                if (ravesheMohasebehIdx == 0)
                {// موزون
                    Decimal prevExist = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last - 1]["Mandeh"]);
                    Decimal varideh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Varedeh"]);
                    Decimal sadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Sadereh"]);
                    Decimal mandehnew = prevExist + varideh - sadereh;
                    Decimal phiVareh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiVaredeh"]);
                    Decimal phiSadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiSadereh"]);
                    Decimal phiTotalVarSadereh = phiVareh + phiSadereh;
                    Decimal phiMandehKolZabet = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last - 1]["PhiKolMandeh"]);
                    Decimal phiVarehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolVaredeh"]);
                    Decimal phiSaderehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolSadereh"]);
                    Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                    mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Mandeh"] = mandehnew;
                    mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiMandeh"] = phiTotalVarSadereh;
                    mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolMandeh"] = phiMandehKol_new;
                    i_Last++;
                    prevExist = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last - 1]["Mandeh"]);
                    varideh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Varedeh"]);
                    sadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Sadereh"]);
                    mandehnew = prevExist + varideh - sadereh;
                    phiVareh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiVaredeh"]);
                    phiSadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiSadereh"]);
                    phiTotalVarSadereh = phiVareh + phiSadereh;
                    phiMandehKolZabet = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last - 1]["PhiKolMandeh"]);
                    phiVarehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolVaredeh"]);
                    phiSaderehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolSadereh"]);
                    phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                    mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Mandeh"] = mandehnew;
                    mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiMandeh"] = phiTotalVarSadereh;
                    mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolMandeh"] = phiMandehKol_new;
                }
                else
                {// میانگین متحرک
                    Decimal prevExist = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last - 1]["Mandeh"]);
                    Decimal varideh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Varedeh"]);
                    Decimal sadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Sadereh"]);
                    Decimal mandehnew = prevExist + varideh - sadereh;
                    if (mandehnew == 0)
                    {
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Mandeh"] = 0;
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiMandeh"] = 0;
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolMandeh"] = 0;
                    }
                    else
                    {
                        Decimal phiMandehKolZabet = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last - 1]["PhiKolMandeh"]);
                        Decimal phiVarehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolVaredeh"]);
                        Decimal phiSaderehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolSadereh"]);
                        Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                        Decimal phiMandehKolMiangin = phiMandehKol_new / mandehnew;
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Mandeh"] = mandehnew;
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiMandeh"] = phiMandehKolMiangin;
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolMandeh"] = phiMandehKol_new;
                    }
                    i_Last++;
                    prevExist = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last - 1]["Mandeh"]);
                    varideh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Varedeh"]);
                    sadereh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Sadereh"]);
                    mandehnew = prevExist + varideh - sadereh;
                    if (mandehnew == 0)
                    {
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Mandeh"] = 0;
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiMandeh"] = 0;
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolMandeh"] = 0;
                    }
                    else
                    {
                        Decimal phiMandehKolZabet = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last - 1]["PhiKolMandeh"]);
                        Decimal phiVarehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolVaredeh"]);
                        Decimal phiSaderehKol = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolSadereh"]);
                        Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                        Decimal phiMandehKolMiangin = phiMandehKol_new / mandehnew;
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["Mandeh"] = mandehnew;
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiMandeh"] = phiMandehKolMiangin;
                        mainDs.Tables["اطلاعات فاکتور"].Rows[i_Last]["PhiKolMandeh"] = phiMandehKol_new;
                    }
                }
            }
            //----
            // سطر آخر گروه بندی پس از اتمام 
            //----
            int srooh_Baad = 0;
            int srooh_Shoroo = 0;
            if (mainDs.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                // Row 0 is an opening row whenever the table has rows, so its GroupFlag holds a
                // number that seeds srooh_Baad.
                srooh_Baad = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[0]["GroupFlag"]);
            }
            // Walks the rows in order and tracks the latest GroupFlag that converts to an int. Any
            // row whose GroupFlag Convert.ToInt32 rejects, as it does DBNull, lands in the catch
            // and receives that latest number. Transaction and total rows then carry their opening
            // row's group. Example: flags 1, unset, unset, 2, unset become 1, 1, 1, 2, 2.
            for (int t = 1; t < mainDs.Tables["اطلاعات فاکتور"].Rows.Count; t++)
            {
                try
                {
                    srooh_Shoroo = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[t]["GroupFlag"]);
                    if (srooh_Shoroo != srooh_Baad)
                    {
                        srooh_Baad = srooh_Shoroo;
                    }
                }
                catch
                {
                    mainDs.Tables["اطلاعات فاکتور"].Rows[t]["GroupFlag"] = srooh_Baad;
                }
            }
            //************************************
            // سطر هایی که در گزارش رخ نداده اند ولی باید مشاهده گردند بحث گردیده و اضافه می گردد
            // موردی از قبیل سر شماره های حسابداری
            //************************************
            //----
            // کل انبارها و کالاها که تحت شرایط درخواست شده جستجو می گردند
            //----
            DataSet allProductAnbar = null;
            // This filter is passed to FindAllProductForGroupKardex and uses table-qualified
            // column names. Its switch follows the same cases as the first filter. groupIdx 3, or
            // any other unmatched value, keeps the initial text.
            string whereAnbarProduct2 = " WHERE (1=1) ";
            switch (groupIdx)
            {
                case 0:// گروه بندی بر اساس انبار است
                    if (id > 0)
                    {// یک انبار خاص برای انبارگردانی انتخاب گردیده
                        whereAnbarProduct2 = " AND (dbo.Product_Anbar.AnbarId=" + id + ") ";
                    }
                    else
                    {// همه انبارها و کالاها باید چک گردد
                        whereAnbarProduct2 = " ";
                    }
                    break;
                case 1:// گروه بندی بر اساس گروه اصلی است
                    whereAnbarProduct2 = " AND (dbo.ProductSubGroup.ProductMainGroupId =" + id + ") ";
                    break;
                case 2:// گروه بندی بر اساس زیر گروه است
                    whereAnbarProduct2 = " AND (dbo.Product.ProductSubGroupId =" + id + ") ";
                    break;
            }
            // The "Product_Anbar" table of the result lists the pairs matching the filter. The
            // loop below adds an opening row for each pair that has no row in mainDs yet.
            allProductAnbar = m_Product_AnbarDA.FindAllProductForGroupKardex(whereAnbarProduct2);//نمایش همه جزئیات بر گیرنده همه انبارها است

            int sarGroohNumberNew = 1;
            // For each candidate pair, mainDs is scanned from the top until a row with the same
            // ids turns up, so the work grows with pairs times rows. Pairs that already have
            // transactions or opening rows are skipped.
            for (int r = 0; r < allProductAnbar.Tables["Product_Anbar"].Rows.Count; r++)
            {
                bool bLookingForAnbarProductExist = true;
                int anbarId_Shoroo_New = Convert.ToInt32(allProductAnbar.Tables["Product_Anbar"].Rows[r]["AnbarId"]);
                int productId_Shoroo_New = Convert.ToInt32(allProductAnbar.Tables["Product_Anbar"].Rows[r]["ProductId"]);
                for (int j = 0; j < mainDs.Tables["اطلاعات فاکتور"].Rows.Count; j++)
                {
                    int anbarId_Check = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[j]["AnbarId"]);
                    int productId_Check = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"]);
                    if (anbarId_Shoroo_New == anbarId_Check && productId_Shoroo_New == productId_Check)
                    {
                        bLookingForAnbarProductExist = false;
                        break;
                    }
                }
                if (bLookingForAnbarProductExist)
                {//سطر مورد نظر افزوده شود به کاردکس اولیه تجمیعی
                    int sarGroohNumberNew_Last = 0;
                    if (mainDs.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        // A new pair takes the last row's GroupFlag plus one. Example: a last flag
                        // of 4 gives 5, and the next new pair reads 5 from this appended row and
                        // gets 6. If mainDs is empty, the first new pair keeps the initial value
                        // 1.
                        sarGroohNumberNew_Last = mainDs.Tables["اطلاعات فاکتور"].Rows.Count - 1;
                        sarGroohNumberNew =
                            Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[sarGroohNumberNew_Last]["GroupFlag"]) + 1;
                    }
                    ProductSpecForKardexTedadiDTO dtoNahaii = m_Product_AnbarDA.GetProductSpecForKardexTedadi(anbarId_Shoroo_New, productId_Shoroo_New);


                    // For these pairs the opening quantity comes from GetFirstExist and the price
                    // from GetFirstPurchasePrice, not from the DTO as in the main walk.
                    Decimal prevExist_First = m_Product_AnbarDA.GetFirstExist(anbarId_Shoroo_New, productId_Shoroo_New);
                    Decimal productFirstPurchasePrice = m_ProductDA.GetFirstPurchasePrice(productId_Shoroo_New);
                    if (dateIdx)
                    {// اگر به صورت تجمیعی باشد به صورت عمل ذیل قبلا فاکتور های مربوط به مقدار اولیه دوره اضاقه گردیده است
                        // The row built here has the same layout as the main walk's opening row.
                        // It is appended with Add, so pairs without transactions come after every
                        // pair that has them.
                        DataRow row = mainDs.Tables["اطلاعات فاکتور"].NewRow();
                        row["SanadId"] = 0;
                        row["AnbarId"] = anbarId_Shoroo_New;
                        row["ProductId"] = productId_Shoroo_New;
                        row["InvoiceDate"] = p_Sanad.SanadDate;
                        row["TimeUser"] = p_Sanad.SanadTime;
                        row["Varedeh"] = prevExist_First;
                        row["PhiVaredeh"] = productFirstPurchasePrice;
                        row["PhiKolVaredeh"] = prevExist_First * productFirstPurchasePrice;
                        row["Sadereh"] = 0;
                        row["PhiSadereh"] = 0;
                        row["PhiKolSadereh"] = 0;
                        row["Mandeh"] = prevExist_First;
                        row["PhiMandeh"] = productFirstPurchasePrice;
                        row["PhiKolMandeh"] = prevExist_First * productFirstPurchasePrice;
                        row["Description"] = "";
                        row["InvoiceDescription"] = "";
                        row["CustomerName"] = "";
                        row["ProductCode"] = dtoNahaii.ProductCode;
                        row["UserName"] = "";
                        row["NoeSanad"] = "مقدار اول دوره";
                        row["ProductName"] = dtoNahaii.ProductName;
                        row["AnbarName"] = dtoNahaii.AnbarName;
                        row["ProductSubGroupId"] = dtoNahaii.ProductSubGroupId;
                        row["ProductMainGroupId"] = dtoNahaii.ProductMainGroupId;
                        row["UOMName"] = dtoNahaii.UOMName;
                        //گروه بندی
                        row["GroupFlag"] = sarGroohNumberNew;
                        row["SarGrooh"] = 1;//هنوز داده نشده است
                        //گروه بندی
                        mainDs.Tables["اطلاعات فاکتور"].Rows.Add(row);
                    }
                    else
                    {
                        // درصورت که کاردکس ریالی باشد باید کاردکسی غیر تجمیعی از تاریخ شروع دوره تا تاریخ درخواستی جمع زده شده و تجمیع گردد
                        stiDataSet.ProductGroupKardex_DataSet ds = new stiDataSet.ProductGroupKardex_DataSet();
                        // Reads this pair's rows dated before fromDate from the ProductKardexAll
                        // views, whatever noeAmaniIdx is. The three 0.0 columns in the SELECT are
                        // the balance columns that the code below overwrites.
                        using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
                        {
                            using (SqlCommand myCommand = new SqlCommand())
                            {
                                myCommand.Connection = myConnection;
                                myCommand.CommandType = CommandType.Text;
                                myCommand.CommandText =
                                    "SELECT   AnbarId, ProductId, cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh ,ProductMainGroupId ,ProductSubGroupId, UOMName ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    myCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                }
                                else
                                {
                                    myCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                                }
                                myCommand.CommandText = myCommand.CommandText + " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + anbarId_Shoroo_New + ") AND (ProductId=" + productId_Shoroo_New + ") ";

                                // The strict < leaves out fromDate itself, which the report's own
                                // range includes with >=. Each row is therefore counted either in
                                // the carried-forward balance or in the range, not in both.
                                myCommand.CommandText = myCommand.CommandText + " AND  ( InvoiceDate <'" + fromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";

                                //------------------------------
                                // کاردکس شامل امانیها می گردد
                                //------------------------------
                                myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                                myCommand.Parameters.Clear();
                                try
                                {
                                    myConnection.Open();
                                    using (SqlDataAdapter Ad = new SqlDataAdapter(myCommand))
                                    {
                                        Ad.SelectCommand = myCommand;
                                        Ad.SelectCommand.CommandTimeout = 0;
                                        Ad.Fill(ds, "اطلاعات فاکتور");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure here shows the message and returns an empty
                                    // result, dropping everything built so far for this call.
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return new stiDataSet.ProductGroupKardexMain_DataSet();
                                }
                            }
                        }
                        int rowsCount_Ds = ds.Tables["اطلاعات فاکتور"].Rows.Count;
                        // Row 0 is seeded from GetFirstExist with the same formulas as in the main
                        // walk. Example: FirstExist 10, Varedeh 5, PhiVaredeh 200 give Mandeh 15
                        // and PhiKolMandeh 3000.
                        if (rowsCount_Ds > 0)
                        {
                            prevExist_First = m_Product_AnbarDA.GetFirstExist(anbarId_Shoroo_New, productId_Shoroo_New);
                            Decimal varideh_First = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                            Decimal sadereh_First = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                            Decimal mandehnew_First = prevExist_First + varideh_First - sadereh_First;
                            Decimal phiVareh_First = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]);
                            Decimal phiSadereh_First = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"]);
                            Decimal phiTotalVarSadereh_First = phiVareh_First + phiSadereh_First;
                            Decimal phiMandehKol_First = mandehnew_First * phiTotalVarSadereh_First;

                            ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = mandehnew_First;
                            ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = phiTotalVarSadereh_First;
                            ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = phiMandehKol_First;
                        }
                        // Each later row carries its balance forward from the row before it, using
                        // the method chosen by ravesheMohasebehIdx, exactly as in the ds loop of
                        // the main walk.
                        for (int t = 1; t < ds.Tables["اطلاعات فاکتور"].Rows.Count; t++)
                        {
                            if (anbarId_Shoroo_New == Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[t]["AnbarId"]) && productId_Shoroo_New == Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[t]["ProductId"]))
                            {
                                if (ravesheMohasebehIdx == 0)
                                {// موزون
                                    Decimal prevExist = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t - 1]["Mandeh"]);
                                    Decimal varideh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["Varedeh"]);
                                    Decimal sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["Sadereh"]);
                                    Decimal mandehnew = prevExist + varideh - sadereh;
                                    Decimal phiVareh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiVaredeh"]);
                                    Decimal phiSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiSadereh"]);
                                    Decimal phiTotalVarSadereh = phiVareh + phiSadereh;
                                    Decimal phiMandehKolZabet = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t - 1]["PhiKolMandeh"]);
                                    Decimal phiVarehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolVaredeh"]);
                                    Decimal phiSaderehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolSadereh"]);
                                    Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                                    ds.Tables["اطلاعات فاکتور"].Rows[t]["Mandeh"] = mandehnew;
                                    ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiMandeh"] = phiTotalVarSadereh;
                                    ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolMandeh"] = phiMandehKol_new;
                                }
                                else
                                {// میانگین متحرک
                                    Decimal prevExist = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t - 1]["Mandeh"]);
                                    Decimal varideh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["Varedeh"]);
                                    Decimal sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["Sadereh"]);
                                    Decimal mandehnew = prevExist + varideh - sadereh;
                                    if (mandehnew == 0)
                                    {
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["Mandeh"] = 0;
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiMandeh"] = 0;
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolMandeh"] = 0;
                                    }
                                    else
                                    {
                                        Decimal phiMandehKolZabet = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t - 1]["PhiKolMandeh"]);
                                        Decimal phiVarehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolVaredeh"]);
                                        Decimal phiSaderehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolSadereh"]);
                                        Decimal phiMandehKol_new = phiMandehKolZabet + phiVarehKol - phiSaderehKol;
                                        Decimal phiMandehKolMiangin = phiMandehKol_new / mandehnew;
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["Mandeh"] = mandehnew;
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiMandeh"] = phiMandehKolMiangin;
                                        ds.Tables["اطلاعات فاکتور"].Rows[t]["PhiKolMandeh"] = phiMandehKol_new;
                                    }
                                }
                            }
                            else
                            {
                                anbarId_Shoroo_New = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[t]["AnbarId"]);
                                productId_Shoroo_New = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[t]["ProductId"]);
                                prevExist_First = m_Product_AnbarDA.GetFirstExist(anbarId_Shoroo_New, productId_Shoroo_New);

                                Decimal varideh_new = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Varedeh"]);
                                Decimal sadereh_new = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Sadereh"]);
                                Decimal mandehnew_new = prevExist_First + varideh_new - sadereh_new;
                                Decimal phiVareh_new = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiVaredeh"]);
                                Decimal phiSadereh_new = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiSadereh"]);
                                Decimal phiTotalVarSadereh_new = phiVareh_new + phiSadereh_new;
                                Decimal phiMandehKol_new1 = mandehnew_new * phiTotalVarSadereh_new;
                                ds.Tables["اطلاعات فاکتور"].Rows[r]["Mandeh"] = mandehnew_new;
                                ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiMandeh"] = phiTotalVarSadereh_new;
                                ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolMandeh"] = phiMandehKol_new1;
                            }
                        }

                        // تجمیع سطرها به یک سطر
                        DataRow row = mainDs.Tables["اطلاعات فاکتور"].NewRow();

                        // When earlier rows exist, the last balance becomes one opening row dated
                        // fromDate. A positive Mandeh goes to Varedeh, otherwise it goes to
                        // Sadereh, as in the main walk. The row is appended with the group number
                        // sarGroohNumberNew.
                        if (rowsCount_Ds > 0)
                        {
                            row["SanadId"] = 0;
                            row["AnbarId"] = anbarId_Shoroo_New;
                            row["ProductId"] = productId_Shoroo_New;
                            row["InvoiceDate"] = fromDate.ToString("yyyy/MM/dd");
                            row["TimeUser"] = "";
                            row["Mandeh"] = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[rowsCount_Ds - 1]["Mandeh"]);
                            row["PhiMandeh"] = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[rowsCount_Ds - 1]["PhiMandeh"]);
                            row["PhiKolMandeh"] = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[rowsCount_Ds - 1]["PhiKolMandeh"]);
                            if (Convert.ToDecimal(row["Mandeh"]) > 0)
                            {
                                row["Varedeh"] = Convert.ToDecimal(row["Mandeh"]);
                                row["PhiVaredeh"] = Convert.ToDecimal(row["PhiMandeh"]);
                                row["PhiKolVaredeh"] = Convert.ToDecimal(row["PhiKolMandeh"]);
                                row["Sadereh"] = 0;
                                row["PhiSadereh"] = 0;
                                row["PhiKolSadereh"] = 0;
                            }
                            else
                            {
                                row["Varedeh"] = 0;
                                row["PhiVaredeh"] = 0;
                                row["PhiKolVaredeh"] = 0;
                                row["Sadereh"] = Math.Abs(Convert.ToDecimal(row["Mandeh"]));
                                row["PhiSadereh"] = Convert.ToDecimal(row["PhiMandeh"]);
                                row["PhiKolSadereh"] = -Convert.ToDecimal(row["PhiKolMandeh"]);
                            }

                            row["Description"] = "";
                            row["InvoiceDescription"] = "";
                            row["CustomerName"] = "";
                            row["ProductCode"] = dtoNahaii.ProductCode;
                            row["UserName"] = "";
                            row["NoeSanad"] = "مقدار اول دوره";
                            row["ProductName"] = dtoNahaii.ProductName;
                            row["AnbarName"] = dtoNahaii.AnbarName;
                            row["ProductSubGroupId"] = dtoNahaii.ProductSubGroupId;
                            row["ProductMainGroupId"] = dtoNahaii.ProductMainGroupId;
                            row["UOMName"] = dtoNahaii.UOMName;
                            //گروه بندی
                            row["GroupFlag"] = sarGroohNumberNew;
                            row["SarGrooh"] = 1;//هنوز داده نشده است
                                                //گروه بندی
                            mainDs.Tables["اطلاعات فاکتور"].Rows.Add(row);
                        }
                        else
                        {
                            // With no rows before fromDate, the pair opens with GetFirstExist at
                            // GetFirstPurchasePrice, dated from the sanad with id 1.
                            row["SanadId"] = 0;
                            row["AnbarId"] = anbarId_Shoroo_New;
                            row["ProductId"] = productId_Shoroo_New;
                            row["InvoiceDate"] = p_Sanad.SanadDate;
                            row["TimeUser"] = p_Sanad.SanadTime;
                            row["Varedeh"] = prevExist_First;
                            row["PhiVaredeh"] = productFirstPurchasePrice;
                            row["PhiKolVaredeh"] = prevExist_First * productFirstPurchasePrice;
                            row["Sadereh"] = 0;
                            row["PhiSadereh"] = 0;
                            row["PhiKolSadereh"] = 0;
                            row["Mandeh"] = prevExist_First;
                            row["PhiMandeh"] = productFirstPurchasePrice;
                            row["PhiKolMandeh"] = prevExist_First * productFirstPurchasePrice;
                            row["Description"] = "";
                            row["InvoiceDescription"] = "";
                            row["CustomerName"] = "";
                            row["ProductCode"] = dtoNahaii.ProductCode;
                            row["UserName"] = "";
                            row["NoeSanad"] = "مقدار اول دوره";
                            row["ProductName"] = dtoNahaii.ProductName;
                            row["AnbarName"] = dtoNahaii.AnbarName;
                            row["ProductSubGroupId"] = dtoNahaii.ProductSubGroupId;
                            row["ProductMainGroupId"] = dtoNahaii.ProductMainGroupId;
                            row["UOMName"] = dtoNahaii.UOMName;
                            //گروه بندی
                            row["GroupFlag"] = sarGroohNumberNew;
                            row["SarGrooh"] = 1;//هنوز داده نشده است
                                                //گروه بندی
                            mainDs.Tables["اطلاعات فاکتور"].Rows.Add(row);
                        }
                    }
                }
            }
            //--------------------------------
            // محاسبه الویت کاردکس
            //--------------------------------
            stiDataSet.ProductGroupKardexMain_DataSet newds = new stiDataSet.ProductGroupKardexMain_DataSet();
            // These four hold the running totals of the current pair. Each opening row resets them
            // to its own values, and each following row adds to them.
            Decimal vareh = 0;
            Decimal sadreh = 0;
            Decimal phivareh = 0;
            Decimal phisadreh = 0;
            // Refilled for each row from GetByAnbarIdProductIdByDapper. Its nested product,
            // subgroup, main group, Anbar and UOM objects supply the names written to newds.
            Product_AnbarDATA obj_Anbar = new Product_AnbarDATA();
            // This is the index in newds of the latest summary row. It starts at −1 and goes up by
            // one per added row, so the catch below always updates the summary row of the pair
            // being summed.
            int anbarId_Big = -1;

            // Row 0 is always an opening row, so it starts the first summary row directly, outside
            // the loop.
            if (mainDs.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                int anbarId = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[0]["AnbarId"]);
                int productId = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[0]["ProductId"]);
                obj_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                vareh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                sadreh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                phivareh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolVaredeh"]);
                phisadreh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolSadereh"]);
                sarGroohNumber = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[0]["GroupFlag"]);
                DataRow row = newds.Tables["اطلاعات فاکتور"].NewRow();
                anbarId_Big++;
                row["AnbarId"] = anbarId;
                row["ProductId"] = productId;
                row["VaredehKol"] = vareh;
                row["SaderehKol"] = sadreh;
                row["ProductCode"] = obj_Anbar.TheProduct.ProductCode;
                // MandehKol is VaredehKol − SaderehKol. PhiKolMandeh is likewise PhiKolVaredeh −
                // PhiKolSadereh, computed from the same running totals.
                row["MandehKol"] = vareh - sadreh;
                row["ProductName"] = obj_Anbar.TheProduct.ProductName;
                row["AnbarName"] = obj_Anbar.TheAnbar.AnbarName;
                row["PhiKolVaredeh"] = phivareh;
                row["PhiKolSadereh"] = phisadreh;
                row["PhiKolMandeh"] = phivareh - phisadreh;
                row["ProductMainGroupName"] = obj_Anbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                row["ProductSubGroupName"] = obj_Anbar.TheProduct.theProductSubGroup.ProductSubGroupName;
                row["UOMName"] = obj_Anbar.TheProduct.theUOM.UOMName;
                row["GroupFlag"] = sarGroohNumber;
                row["SarGrooh"] = 1;//هنوز داده نشده است
                // AvvaleDoreh and TayeDoreh start at 0 and are filled for every summary row after
                // this loop, by the method that matches dateIdx.
                row["AvvaleDoreh"] = 0;
                row["TayeDoreh"] = 0;
                newds.Tables["اطلاعات فاکتور"].Rows.Add(row);
            }
            // Each later row either starts a new summary row or adds to the latest one. The choice
            // depends on whether SarGrooh converts to an int, and only opening rows set it. The
            // srooh value itself is not used further. Example: an opening row with Varedeh 10 and
            // PhiKolVaredeh 2000, then a row with Sadereh 4 and PhiKolSadereh 800, give VaredehKol
            // 10, SaderehKol 4, MandehKol 6 and PhiKolMandeh 1200.
            for (int n = 1; n < mainDs.Tables["اطلاعات فاکتور"].Rows.Count; n++)
            {
                try
                {
                    int srooh = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["SarGrooh"]);
                    int anbarId = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["AnbarId"]);
                    int productId = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["ProductId"]);
                    obj_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                    vareh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["Varedeh"]);
                    sadreh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["Sadereh"]);
                    phivareh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["PhiKolVaredeh"]);
                    phisadreh = Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["PhiKolSadereh"]);
                    sarGroohNumber = Convert.ToInt32(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["GroupFlag"]);
                    DataRow row = newds.Tables["اطلاعات فاکتور"].NewRow();
                    anbarId_Big++;
                    row["AnbarId"] = anbarId;
                    row["ProductId"] = productId;
                    row["VaredehKol"] = vareh;
                    row["SaderehKol"] = sadreh;
                    row["ProductCode"] = obj_Anbar.TheProduct.ProductCode;
                    row["MandehKol"] = vareh - sadreh;
                    row["ProductName"] = obj_Anbar.TheProduct.ProductName;
                    row["AnbarName"] = obj_Anbar.TheAnbar.AnbarName;
                    row["PhiKolVaredeh"] = phivareh;
                    row["PhiKolSadereh"] = phisadreh;
                    row["PhiKolMandeh"] = phivareh - phisadreh;
                    row["ProductMainGroupName"] = obj_Anbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                    row["ProductSubGroupName"] = obj_Anbar.TheProduct.theProductSubGroup.ProductSubGroupName;
                    row["UOMName"] = obj_Anbar.TheProduct.theUOM.UOMName;
                    row["GroupFlag"] = sarGroohNumber;
                    row["SarGrooh"] = 1;//هنوز داده نشده است
                    row["AvvaleDoreh"] = 0;
                    row["TayeDoreh"] = 0;
                    newds.Tables["اطلاعات فاکتور"].Rows.Add(row);
                }
                catch
                {
                    // The totals keep growing from the opening row's values, and the summary row
                    // at anbarId_Big is rewritten each time. After a pair's last row, that summary
                    // row holds the sums over all of the pair's rows, total rows included.
                    vareh += Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["Varedeh"]);
                    sadreh += Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["Sadereh"]);
                    phivareh += Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["PhiKolVaredeh"]);
                    phisadreh += Convert.ToDecimal(mainDs.Tables["اطلاعات فاکتور"].Rows[n]["PhiKolSadereh"]);
                    newds.Tables["اطلاعات فاکتور"].Rows[anbarId_Big]["VaredehKol"] = vareh;
                    newds.Tables["اطلاعات فاکتور"].Rows[anbarId_Big]["SaderehKol"] = sadreh;
                    newds.Tables["اطلاعات فاکتور"].Rows[anbarId_Big]["MandehKol"] = (vareh - sadreh);
                    newds.Tables["اطلاعات فاکتور"].Rows[anbarId_Big]["PhiKolVaredeh"] = phivareh;
                    newds.Tables["اطلاعات فاکتور"].Rows[anbarId_Big]["PhiKolSadereh"] = phisadreh;
                    newds.Tables["اطلاعات فاکتور"].Rows[anbarId_Big]["PhiKolMandeh"] = phivareh - phisadreh;
                }
            }

            // افزودن موجودی آغاز دوره به کاردکس کالا ها
            if (dateIdx)
            {// اگر به صورت تجمیعی باشد به صورت عمل ذیل قبلا فاکتور های مربوط به مقدار اولیه دوره اضاقه گردیده است
                // AvvaleDoreh is the pair's GetFirstExist value, and TayeDoreh is VaredehKol minus
                // it. Example: VaredehKol 25 and a first quantity of 10 give AvvaleDoreh 10 and
                // TayeDoreh 15.
                for (int n = 0; n < newds.Tables["اطلاعات فاکتور"].Rows.Count; n++)
                {
                    int m_readAnbarId = Convert.ToInt32(newds.Tables["اطلاعات فاکتور"].Rows[n]["AnbarId"]);
                    int m_readProductId = Convert.ToInt32(newds.Tables["اطلاعات فاکتور"].Rows[n]["ProductId"]);
                    Decimal m_firstExist = m_Product_AnbarDA.GetFirstExist(m_readAnbarId, m_readProductId);
                    newds.Tables["اطلاعات فاکتور"].Rows[n]["AvvaleDoreh"] = m_firstExist;
                    newds.Tables["اطلاعات فاکتور"].Rows[n]["TayeDoreh"] = Convert.ToDecimal(newds.Tables["اطلاعات فاکتور"].Rows[n]["VaredehKol"]) - m_firstExist;
                }
            }
            else
            {//در صورت که غیر تجمیعی باشد باید موجودی تاریخ شروع دوره گزارش استخراج گردند
                for (int n = 0; n < newds.Tables["اطلاعات فاکتور"].Rows.Count; n++)
                {
                    int m_readAnbarId = Convert.ToInt32(newds.Tables["اطلاعات فاکتور"].Rows[n]["AnbarId"]);
                    int m_readProductId = Convert.ToInt32(newds.Tables["اطلاعات فاکتور"].Rows[n]["ProductId"]);
                    // With a date range, AvvaleDoreh comes from EndMojodiGardeshDarBeforDate for
                    // fromDate and the chosen noeAmaniIdx. TayeDoreh again subtracts it from
                    // VaredehKol.
                    decimal m_firstExist = m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(m_readAnbarId, m_readProductId, fromDate, noeAmaniIdx);
                    newds.Tables["اطلاعات فاکتور"].Rows[n]["AvvaleDoreh"] = m_firstExist;
                    newds.Tables["اطلاعات فاکتور"].Rows[n]["TayeDoreh"] = Convert.ToDecimal(newds.Tables["اطلاعات فاکتور"].Rows[n]["VaredehKol"]) - m_firstExist;
                }
            }
            // newds holds one row per opening row of mainDs, in mainDs order. The detailed mainDs
            // rows are not returned.
            return newds;
        }
    }
}
