/*
 * Moves products between the two grids of the product-picking form. Rows chosen in the upper grid
 * become invoice item rows in the lower grid, and lower rows can be removed one at a time or all
 * at once. Every action branches on the invoiceType character, and each handled letter has its own
 * item row type, list field and InsertToDownGrid method; G, H, J, L, M and N fall through every
 * switch and do nothing. The per-type list fields hold the lower rows, and after each change
 * gridControl_Down.DataSource is reassigned: inserts and delete-all bind an array copy of the
 * list, while a single delete binds the new list itself. Two settings keyed by this machine's host
 * name decide whether product descriptions are copied and whether a single delete asks first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {


        /// <summary>
        /// Builds one Z item row from the product under the upper grid's focus, appends it to
        /// invoiceZItemGridList and rebinds the lower grid. Nothing happens when no data row is
        /// focused, and an inactive product only triggers a warning. The split container's second
        /// header button decides whether a product already in the lower grid may be added again.
        /// </summary>
        private void InsertToDownGridZ()
        {
            var focusedRowHandle = gridView_Top.FocusedRowHandle;
            // Proceeds only for a data row: Int32.MinValue and -2147483646 are rejected outright,
            // and IsDataRow rules out any other handle that is not a data row, such as a group
            // row.
            if (focusedRowHandle != Int32.MinValue && focusedRowHandle != -2147483646 && gridView_Top.IsDataRow(focusedRowHandle))
            {
                // The AnbarId and ProductId pair identifies the stock record, and the same pair is
                // the key for the duplicate check further down.
                var anbarId = Convert.ToInt32(gridView_Top.GetRowCellValue(focusedRowHandle, "AnbarId"));
                var productId = Convert.ToInt32(gridView_Top.GetRowCellValue(focusedRowHandle, "ProductId"));

                // The stock record is re-read by the pair rather than taken from the grid cells,
                // so the new row carries the current Exist value, prices and related product,
                // group and unit names.
                Product_AnbarDATA p_a = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                // An inactive product is refused with a warning that shows its name, and no row is
                // added; during the bulk insert this can show one message for each inactive
                // product.
                if (p_a.TheProduct.IsActive == false)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + p_a.TheProduct.ProductName,
                        "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Fields are filled from the stock record and its product; the base unit and the
                // chosen unit both start as the product's UOMId, and FewInUOM starts at 1.
                InvoiceZItemGrid_DapperDATA invoiceZItemGridDapperDATA = new InvoiceZItemGrid_DapperDATA();
                invoiceZItemGridDapperDATA.Product_AnbarId = p_a.Product_AnbarId;
                invoiceZItemGridDapperDATA.AnbarId = anbarId;
                invoiceZItemGridDapperDATA.ProductId = productId;
                invoiceZItemGridDapperDATA.BaseUOMId = p_a.TheProduct.UOMId;
                invoiceZItemGridDapperDATA.UOMId = p_a.TheProduct.UOMId;
                invoiceZItemGridDapperDATA.ProductMainGroupName = p_a.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                invoiceZItemGridDapperDATA.ProductSubGroupName = p_a.TheProduct.theProductSubGroup.ProductSubGroupName;
                invoiceZItemGridDapperDATA.ProductCode = p_a.TheProduct.ProductCode;
                invoiceZItemGridDapperDATA.ProductFanniCode = p_a.TheProduct.ProductFanniCode;
                invoiceZItemGridDapperDATA.ProductName = p_a.TheProduct.ProductName;
                // The quantity defaults to the whole stock on hand (Exist), except for a product
                // whose Model equals the marker string, which gets a quantity of 1.
                if (p_a.TheProduct.Model != "#*Not_Article*#")
                    invoiceZItemGridDapperDATA.Few = p_a.Exist;
                else
                {
                    invoiceZItemGridDapperDATA.Few = 1;
                }
                invoiceZItemGridDapperDATA.FewInUOM = 1;
                invoiceZItemGridDapperDATA.BaseUOMName = p_a.TheProduct.theUOM.UOMName;
                invoiceZItemGridDapperDATA.Price = p_a.TheProduct.PurchasePrice;
                // TotalPrice is set here from quantity times purchase price; for example, Exist 5
                // and PurchasePrice 2000 give Few 5 and TotalPrice 10000, while a marker product
                // at the same price gives Few 1 and TotalPrice 2000.
                invoiceZItemGridDapperDATA.TotalPrice = invoiceZItemGridDapperDATA.Few * invoiceZItemGridDapperDATA.Price;
                // The host name is trimmed and lowercased to form the lookup key, so
                // CommentProductAtInvoice is a per-machine setting; when it is false the
                // description is set to an empty string rather than null.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    invoiceZItemGridDapperDATA.Description = p_a.TheProduct.Description;
                }
                else
                {
                    invoiceZItemGridDapperDATA.Description = "";
                }
                // Arz and Tool start at 1 and ProductArea takes the same value as Few, so a row
                // with Exist 5 starts with an area of 5.
                invoiceZItemGridDapperDATA.Arz = 1;
                invoiceZItemGridDapperDATA.Tool = 1;
                invoiceZItemGridDapperDATA.ProductArea = invoiceZItemGridDapperDATA.Few;
                invoiceZItemGridDapperDATA.PurchasePrice = p_a.TheProduct.PurchasePrice;
                invoiceZItemGridDapperDATA.AvePurchasePrice = p_a.TheProduct.AvePurchasePrice;
                invoiceZItemGridDapperDATA.ProductSerial = "";
                invoiceZItemGridDapperDATA.SarfaslIdForHazinehZayeat =
                    p_a.TheProduct.SarfaslIdForHazinehZayeat;


                // When the second custom header button of splitContainerControl1 is checked, the
                // row is appended with no check, so the same AnbarId and ProductId pair can appear
                // on several lines. The grid is bound to an array copy of the list, and the list
                // field stays the collection the other methods change.
                if (splitContainerControl1.CustomHeaderButtons[1].Properties.Checked == true)
                {
                    invoiceZItemGridList.Add(invoiceZItemGridDapperDATA);
                    gridControl_Down.DataSource = invoiceZItemGridList.ToArray();
                }
                else
                {
                    // Otherwise the lower view is scanned by row handle, from 0 to DataRowCount -
                    // 1, for a line with the same AnbarId and ProductId. If one is found the new
                    // row is dropped with no message, and the existing line is left as it was.
                    var isProductAdd = false;
                    for (int i = 0; i < gridView_Down.DataRowCount; i++)
                    {
                        if (
                           anbarId ==
                            Convert.ToInt32(gridView_Down.GetRowCellValue(i, "AnbarId")) &&
                            productId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "ProductId"))
                             )
                        {
                            isProductAdd = true;
                            break;
                        }
                    }

                    if (isProductAdd == false)
                    {
                        invoiceZItemGridList.Add(invoiceZItemGridDapperDATA);
                        gridControl_Down.DataSource = invoiceZItemGridList.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as InsertToDownGridZ but for Q rows. It builds an
        /// InvoiceQItemGrid_DapperDATA, stores it in invoiceQItemGridList and copies
        /// SarfaslIdForMasrafi instead of SarfaslIdForHazinehZayeat. The shared rules (inactive
        /// check, quantity default, price total, duplicate check) live in both methods, so a change
        /// to one must be made in the other.
        /// </summary>
        private void InsertToDownGridQ()
        {
            var focusedRowHandle = gridView_Top.FocusedRowHandle;
            if (focusedRowHandle != Int32.MinValue && focusedRowHandle != -2147483646 && gridView_Top.IsDataRow(focusedRowHandle))
            {
                var anbarId = Convert.ToInt32(gridView_Top.GetRowCellValue(focusedRowHandle, "AnbarId"));
                var productId = Convert.ToInt32(gridView_Top.GetRowCellValue(focusedRowHandle, "ProductId"));

                Product_AnbarDATA p_a = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                if (p_a.TheProduct.IsActive == false)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + p_a.TheProduct.ProductName,
                        "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                InvoiceQItemGrid_DapperDATA invoiceQItemGridDapperDATA = new InvoiceQItemGrid_DapperDATA();
                invoiceQItemGridDapperDATA.Product_AnbarId = p_a.Product_AnbarId;
                invoiceQItemGridDapperDATA.AnbarId = anbarId;
                invoiceQItemGridDapperDATA.ProductId = productId;
                invoiceQItemGridDapperDATA.BaseUOMId = p_a.TheProduct.UOMId;
                invoiceQItemGridDapperDATA.UOMId = p_a.TheProduct.UOMId;
                invoiceQItemGridDapperDATA.ProductMainGroupName = p_a.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                invoiceQItemGridDapperDATA.ProductSubGroupName = p_a.TheProduct.theProductSubGroup.ProductSubGroupName;
                invoiceQItemGridDapperDATA.ProductCode = p_a.TheProduct.ProductCode;
                invoiceQItemGridDapperDATA.ProductFanniCode = p_a.TheProduct.ProductFanniCode;
                invoiceQItemGridDapperDATA.ProductName = p_a.TheProduct.ProductName;
                // As in the Z version, the marker Model forces a quantity of 1, and any other
                // product takes its full Exist value.
                if (p_a.TheProduct.Model != "#*Not_Article*#")
                    invoiceQItemGridDapperDATA.Few = p_a.Exist;
                else
                {
                    invoiceQItemGridDapperDATA.Few = 1;
                }
                invoiceQItemGridDapperDATA.FewInUOM = 1;
                invoiceQItemGridDapperDATA.BaseUOMName = p_a.TheProduct.theUOM.UOMName;
                invoiceQItemGridDapperDATA.Price = p_a.TheProduct.PurchasePrice;
                invoiceQItemGridDapperDATA.TotalPrice = invoiceQItemGridDapperDATA.Few * invoiceQItemGridDapperDATA.Price;
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    invoiceQItemGridDapperDATA.Description = p_a.TheProduct.Description;
                }
                else
                {
                    invoiceQItemGridDapperDATA.Description = "";
                }
                invoiceQItemGridDapperDATA.Arz = 1;
                invoiceQItemGridDapperDATA.Tool = 1;
                invoiceQItemGridDapperDATA.ProductArea = invoiceQItemGridDapperDATA.Few;
                invoiceQItemGridDapperDATA.PurchasePrice = p_a.TheProduct.PurchasePrice;
                invoiceQItemGridDapperDATA.AvePurchasePrice = p_a.TheProduct.AvePurchasePrice;
                invoiceQItemGridDapperDATA.ProductSerial = "";
                invoiceQItemGridDapperDATA.SarfaslIdForMasrafi =
                    p_a.TheProduct.SarfaslIdForMasrafi;


                // The same header button governs duplicates here: when checked, the row is always
                // appended; when unchecked, it is appended only if no lower row has this AnbarId
                // and ProductId.
                if (splitContainerControl1.CustomHeaderButtons[1].Properties.Checked == true)
                {
                    invoiceQItemGridList.Add(invoiceQItemGridDapperDATA);
                    gridControl_Down.DataSource = invoiceQItemGridList.ToArray();
                }
                else
                {
                    var isProductAdd = false;
                    for (int i = 0; i < gridView_Down.DataRowCount; i++)
                    {
                        if (
                            anbarId ==
                            Convert.ToInt32(gridView_Down.GetRowCellValue(i, "AnbarId")) &&
                            productId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "ProductId"))
                        )
                        {
                            isProductAdd = true;
                            break;
                        }
                    }

                    if (isProductAdd == false)
                    {
                        invoiceQItemGridList.Add(invoiceQItemGridDapperDATA);
                        gridControl_Down.DataSource = invoiceQItemGridList.ToArray();
                    }
                }
            }
        }

       

        /// <summary>
        /// Adds every upper-grid row to the lower grid by focusing each row in turn and calling the
        /// same per-type insert used for a single row. Each row therefore passes through that
        /// method's own checks, such as the inactive-product warning and the duplicate rule in the
        /// Z and Q versions.
        /// </summary>
        private void InsertAllToGridDown()
        {
            for (int i = 0; i < gridView_Top.DataRowCount; i++)
            {
                // The focus must move before the call because the insert methods read
                // gridView_Top.FocusedRowHandle; after the loop the focus stays on the last row
                // handled.
                gridView_Top.FocusedRowHandle = i;
                // For G, H, J, L, M and N nothing is inserted, but the focus still walks through
                // every row.
                switch (invoiceType)
                {
                    case 'G':

                        break;
                    case 'H':
                      
                        break;
                    case 'J':
                        break;
                    case 'L':
                        break;
                    case 'M':
                        break;
                    case 'N':
                        break;
                    case 'F':
                        InsertToDownGridF();
                        break;
                    case 'R':
                        InsertToDownGridR();
                        break;
                    case 'P':
                        InsertToDownGridP();
                        break;
                    case 'K':
                        InsertToDownGridK();
                        break;
                    case 'X':
                        InsertToDownGridX();
                        break;
                    case 'Y':
                        InsertToDownGridY();
                        break;
                    case 'Z':
                        InsertToDownGridZ();
                        break;
                    case 'Q':
                        InsertToDownGridQ();
                        break;
                    case 'I':
                        InsertToDownGridI();
                        break;
                    case 'O':
                        InsertToDownGridO();
                        break;
                }
            }
        }

        /// <summary>
        /// Removes the focused lower-grid row from the current type's list field and rebinds the
        /// grid. The per-machine QuestionBeforDel setting decides whether a Yes/No confirmation
        /// comes first. Both branches then run the same switch, so an edit to one must be repeated
        /// in the other.
        /// </summary>
        private void DelFromDown()
        {
            var focusedRowHandle = gridView_Down.FocusedRowHandle;
            if (focusedRowHandle != Int32.MinValue && focusedRowHandle != -2147483646 && gridView_Down.IsDataRow(focusedRowHandle))
            {
                // The row handle is a position in the view, which can differ from the position in
                // the bound list once the view is sorted or filtered, so the list index comes from
                // GetDataSourceRowIndex; for example, if sorting puts the third list item at the
                // top, handle 0 maps to index 2.
                var dataSourceIndex = gridView_Down.GetDataSourceRowIndex(focusedRowHandle);
                // The setting is looked up by the trimmed, lowercased host name, the same
                // per-machine key used for CommentProductAtInvoice.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        switch (invoiceType)
                        {
                            case 'F':
                                // The bound source is copied to a new list, and the focused row's
                                // data source index is used as the index into it. Both the list field and the
                                // grid are then repointed to that new list, so they stay the same
                                // object.
                                var fItems =
                                    (gridControl_Down.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();
                                fItems.RemoveAt(dataSourceIndex);
                                invoiceFItemGridList = fItems;
                                gridControl_Down.DataSource = fItems;
                                break;
                            case 'R':
                                var rItems =
                                    (gridControl_Down.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
                                rItems.RemoveAt(dataSourceIndex);
                                invoiceRItemGridList = rItems;
                                gridControl_Down.DataSource = rItems;
                                break;
                            case 'P':
                                var pItems =
                                    (gridControl_Down.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList();
                                pItems.RemoveAt(dataSourceIndex);
                                invoicePItemGridList = pItems;
                                gridControl_Down.DataSource = pItems;
                                break;
                            case 'K':
                                var kItems =
                                    (gridControl_Down.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
                                kItems.RemoveAt(dataSourceIndex);
                                invoiceKItemGridList = kItems;
                                gridControl_Down.DataSource = kItems;
                                break;
                            case 'X':
                                var xItems =
                                    (gridControl_Down.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();
                                xItems.RemoveAt(dataSourceIndex);
                                invoiceXItemGridList = xItems;
                                gridControl_Down.DataSource = xItems;
                                break;
                            case 'Y':
                                var yItems =
                                    (gridControl_Down.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
                                yItems.RemoveAt(dataSourceIndex);
                                invoiceYItemGridList = yItems;
                                gridControl_Down.DataSource = yItems;
                                break;
                            case 'Z':
                                var zItems =
                                    (gridControl_Down.DataSource as IEnumerable<InvoiceZItemGrid_DapperDATA>).ToList();
                                zItems.RemoveAt(dataSourceIndex);
                                invoiceZItemGridList = zItems;
                                gridControl_Down.DataSource = zItems;
                                break;
                            case 'Q':
                                var qItems =
                                    (gridControl_Down.DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();
                                qItems.RemoveAt(dataSourceIndex);
                                invoiceQItemGridList = qItems;
                                gridControl_Down.DataSource = qItems;
                                break;
                            case 'I':
                                var havalehInItems =
                                    (gridControl_Down.DataSource as IEnumerable<InvoiceItemHavalehInItemGridDATA>).ToList();
                                havalehInItems.RemoveAt(dataSourceIndex);
                                invoiceItemHavalehInItemGridList = havalehInItems;
                                gridControl_Down.DataSource = havalehInItems;
                                break;
                            case 'O':
                                var havalehOutItems =
                                    (gridControl_Down.DataSource as IEnumerable<InvoiceItemHavalehOutItemGridDATA>).ToList();
                                havalehOutItems.RemoveAt(dataSourceIndex);
                                invoiceItemHavalehOutItemGridList = havalehOutItems;
                                gridControl_Down.DataSource = havalehOutItems;
                                break;
                            // G, H, J, L, M and N remove nothing, but the grid is still
                            // initialized and refocused below.
                            case 'G':

                                break;
                            case 'H':

                                break;
                            case 'J':
                                break;
                            case 'L':
                                break;
                            case 'M':
                                break;
                            case 'N':
                                break;
                        }

                        // ForceInitialize runs after the rebinding and before the focus is set
                        // back on the view.
                        gridControl_Down.ForceInitialize();

                        // Refocusing the same handle keeps the cursor at the same position, which
                        // in an unsorted view now shows the row after the deleted one; for
                        // example, deleting handle 2 of five rows leaves handle 2 on what was the
                        // fourth row.
                        gridView_Down.FocusedRowHandle = focusedRowHandle;
                        gridView_Down.SelectRow(focusedRowHandle);
                    }
                }
                else
                {
                    // Without the setting, the row is removed at once using the same per-type
                    // steps as the confirmed branch above.
                    switch (invoiceType)
                    {
                        case 'F':
                            var fItems = (gridControl_Down.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();
                            fItems.RemoveAt(dataSourceIndex);
                            invoiceFItemGridList = fItems;
                            gridControl_Down.DataSource = fItems;
                            break;
                        case 'R':
                            var rItems = (gridControl_Down.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
                            rItems.RemoveAt(dataSourceIndex);
                            invoiceRItemGridList = rItems;
                            gridControl_Down.DataSource = rItems;
                            break;
                        case 'P':
                            var pItems = (gridControl_Down.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList();
                            pItems.RemoveAt(dataSourceIndex);
                            invoicePItemGridList = pItems;
                            gridControl_Down.DataSource = pItems;
                            break;
                        case 'K':
                            var kItems = (gridControl_Down.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
                            kItems.RemoveAt(dataSourceIndex);
                            invoiceKItemGridList = kItems;
                            gridControl_Down.DataSource = kItems;
                            break;
                        case 'X':
                            var xItems = (gridControl_Down.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();
                            xItems.RemoveAt(dataSourceIndex);
                            invoiceXItemGridList = xItems;
                            gridControl_Down.DataSource = xItems;
                            break;
                        case 'Y':
                            var yItems = (gridControl_Down.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
                            yItems.RemoveAt(dataSourceIndex);
                            invoiceYItemGridList = yItems;
                            gridControl_Down.DataSource = yItems;
                            break;
                        case 'Z':
                            var zItems = (gridControl_Down.DataSource as IEnumerable<InvoiceZItemGrid_DapperDATA>).ToList();
                            zItems.RemoveAt(dataSourceIndex);
                            invoiceZItemGridList = zItems;
                            gridControl_Down.DataSource = zItems;
                            break;
                        case 'Q':
                            var qItems = (gridControl_Down.DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();
                            qItems.RemoveAt(dataSourceIndex);
                            invoiceQItemGridList = qItems;
                            gridControl_Down.DataSource = qItems;
                            break;
                        case 'I':
                            var havalehInItems = (gridControl_Down.DataSource as IEnumerable<InvoiceItemHavalehInItemGridDATA>).ToList();
                            havalehInItems.RemoveAt(dataSourceIndex);
                            invoiceItemHavalehInItemGridList = havalehInItems;
                            gridControl_Down.DataSource = havalehInItems;
                            break;
                        case 'O':
                            var havalehOutItems = (gridControl_Down.DataSource as IEnumerable<InvoiceItemHavalehOutItemGridDATA>).ToList();
                            havalehOutItems.RemoveAt(dataSourceIndex);
                            invoiceItemHavalehOutItemGridList = havalehOutItems;
                            gridControl_Down.DataSource = havalehOutItems;
                            break;
                        case 'G':

                            break;
                        case 'H':

                            break;
                        case 'J':
                            break;
                        case 'L':
                            break;
                        case 'M':
                            break;
                        case 'N':
                            break;
                    }

                    gridControl_Down.ForceInitialize();

                    gridView_Down.FocusedRowHandle = focusedRowHandle;
                    gridView_Down.SelectRow(focusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Empties the lower grid for the current invoice type after a Yes/No question. Unlike
        /// DelFromDown, this question is always asked and does not depend on QuestionBeforDel.
        /// </summary>
        private void DelAllFromDown()
        {
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                switch (invoiceType)
                {
                    case 'G':

                        break;
                    case 'H':
                       
                        break;
                    case 'J':
                        break;
                    case 'L':
                        break;
                    case 'M':
                        break;
                    case 'N':
                        break;
                    case 'F':
                        // The list field is cleared in place and the grid is bound to an empty
                        // array copy, so the field keeps the same list object; every case below
                        // follows this pattern.
                        invoiceFItemGridList.Clear();
                        gridControl_Down.DataSource = invoiceFItemGridList.ToArray();
                        break;
                    case 'R':
                        invoiceRItemGridList.Clear();
                        gridControl_Down.DataSource = invoiceRItemGridList.ToArray();
                        break;
                    case 'P':
                        invoicePItemGridList.Clear();
                        gridControl_Down.DataSource = invoicePItemGridList.ToArray();
                        break;
                    case 'K':
                        invoiceKItemGridList.Clear();
                        gridControl_Down.DataSource = invoiceKItemGridList.ToArray();
                        break;
                    case 'X':
                        invoiceXItemGridList.Clear();
                        gridControl_Down.DataSource = invoiceXItemGridList.ToArray();
                        break;
                    case 'Y':
                        invoiceYItemGridList.Clear();
                        gridControl_Down.DataSource = invoiceYItemGridList.ToArray();
                        break;
                    case 'Z':
                        invoiceZItemGridList.Clear();
                        gridControl_Down.DataSource = invoiceZItemGridList.ToArray();
                        break;
                    case 'Q':
                        invoiceQItemGridList.Clear();
                        gridControl_Down.DataSource = invoiceQItemGridList.ToArray();
                        break;
                    case 'I':
                        invoiceItemHavalehInItemGridList.Clear();
                        gridControl_Down.DataSource = invoiceItemHavalehInItemGridList.ToArray();
                        break;
                    case 'O':
                        invoiceItemHavalehOutItemGridList.Clear();
                        gridControl_Down.DataSource = invoiceItemHavalehOutItemGridList.ToArray();
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the group control's custom buttons, choosing the action from the integer in each
        /// button's Tag: 0 adds the focused upper row, 1 adds all rows, 2 removes the focused lower
        /// row, 3 removes all, and 4 opens a print preview. Any other number does nothing, and a
        /// button whose Tag is null converts to 0 and acts as the single add.
        /// </summary>
        private void groupControl_InvoiceItemTahvili_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    switch (invoiceType)
                    {
                        case 'F':
                            InsertToDownGridF();
                            break;
                        case 'R':
                            InsertToDownGridR();
                            break;
                        case 'P':
                            InsertToDownGridP();
                            break;
                        case 'K':
                            InsertToDownGridK();
                            break;
                        case 'X':
                            InsertToDownGridX();
                            break;
                        case 'Y':
                            InsertToDownGridY();
                            break;
                        case 'Z':
                            InsertToDownGridZ();
                            break;
                        case 'Q':
                            InsertToDownGridQ();
                            break;
                        case 'I':
                            InsertToDownGridI();
                            break;
                        case 'O':
                            InsertToDownGridO();
                            break;
                        case 'G':

                            break;
                        case 'H':

                            break;
                        case 'J':
                            break;
                        case 'L':
                            break;
                        case 'M':
                            break;
                        case 'N':
                            break;
                    }
                    // After a single add, the upper grid moves to the next row, so repeated clicks
                    // step through the list. This runs even when nothing was added, such as for an
                    // inactive product, a duplicate, or a letter with no insert.
                    gridView_Top.MoveNext();
                    break;
                case 1:
                    InsertAllToGridDown();
                    break;
                case 2:
                    DelFromDown();
                    break;
                case 3:
                    DelAllFromDown();
                    break;
                case 4:
                    // The preview covers gridView_Down, so it prints the lines gathered below, not
                    // the upper product list.
                    gridView_Down.ShowRibbonPrintPreview();
                    break;
            }
        }

        /// <summary>
        /// Returns a purchase price for a product as of a date. It takes the Price of the first row
        /// FindLastPrice returns for type 'K' invoices dated on or before that date. When there is
        /// no such row, it falls back to the product's purchase price from m_ProductDA.
        /// </summary>
        private decimal RetLastPurchasePriceForSoodLifo(int productId, DateTime date)
        {
            decimal tmpValue = 0;
            // The filter is a WHERE clause built as text: the product id is inserted as a number,
            // and the date as a quoted yyyy/MM/dd string compared with <=, so invoices on the date
            // itself count. In a .NET custom format, the '/' is replaced by the current culture's
            // date separator.
            IList<LastProductPriceDTO> allList = m_InvoiceDA.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + productId + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" + date.ToString("yyyy/MM/dd") + "')");
            if (allList.Count > 0)
            {
                tmpValue = allList[0].Price;
            }
            else if (allList.Count == 0)
            {
                // Reached only when no 'K' invoice on or before the date contains the product; for
                // example, a product first bought after the date gets its stored purchase price.
                tmpValue = m_ProductDA.GetPurchasePrice(productId);
            }
            return tmpValue;
        }

        /// <summary>
        /// Double-clicking the upper grid adds its focused row through the same per-type dispatch
        /// as custom button Tag 0, then moves the focus down one row even if nothing was added.
        /// </summary>
        private void gridView_Top_DoubleClick(object sender, EventArgs e)
        {
            switch (invoiceType)
            {
                case 'F':
                    InsertToDownGridF();
                    break;
                case 'R':
                    InsertToDownGridR();
                    break;
                case 'P':
                    InsertToDownGridP();
                    break;
                case 'K':
                    InsertToDownGridK();
                    break;
                case 'X':
                    InsertToDownGridX();
                    break;
                case 'Y':
                    InsertToDownGridY();
                    break;
                case 'Z':
                    InsertToDownGridZ();
                    break;
                case 'Q':
                    InsertToDownGridQ();
                    break;
                case 'I':
                    InsertToDownGridI();
                    break;
                case 'O':
                    InsertToDownGridO();
                    break;
                case 'G':

                    break;
                case 'H':

                    break;
                case 'J':
                    break;
                case 'L':
                    break;
                case 'M':
                    break;
                case 'N':
                    break;
            }
            gridView_Top.MoveNext();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up the invoice lookup's popup columns each time the popup is about to open.
        /// PopulateColumns rebuilds the columns from the lookup's data; then InvoiceId is hidden
        /// and locked, and three columns get display captions.
        /// </summary>
        private void gridLookUpEdit_Invoice_QueryPopUp(object sender, CancelEventArgs e)
        {
            var _gridLookUpEdit = sender as GridLookUpEdit;

            // Only a GridLookUpEdit sender is adjusted; for any other sender the popup still opens
            // unchanged, since e.Cancel is never set.
            if (_gridLookUpEdit != null)
            {
                _gridLookUpEdit.Properties.View.PopulateColumns();
                // Columns are adjusted only when the data produced any. The code then reaches
                // InvoiceId, InvoiceNumber, InvoiceDate and TotalPrice by name, so the bound rows
                // are expected to expose all four fields.
                if (_gridLookUpEdit.Properties.View.Columns.Count > 0)
                {
                    // InvoiceId stays in the data but is hidden, cannot be shown again through the
                    // column chooser, and is left out of filtering.
                    _gridLookUpEdit.Properties.View.Columns["InvoiceId"].Visible = false;
                    _gridLookUpEdit.Properties.View.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                    _gridLookUpEdit.Properties.View.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

                    // A caption changes only the header text; the columns still bind to their
                    // field names.
                    _gridLookUpEdit.Properties.View.Columns["InvoiceNumber"].Caption = "شماره فاکتور";
                    _gridLookUpEdit.Properties.View.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                    _gridLookUpEdit.Properties.View.Columns["TotalPrice"].Caption = "جمع فاکتور";
                }
            }

        }
    }
}
