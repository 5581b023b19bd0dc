/*
 * Handles closing of a transfer list form and copies invoices from the current database into
 * another one. On close, the grid, splitter, window and toolbar layouts are saved unless
 * _RestoreFormClick is set. The transfer button builds myTargetConStr from the chosen database,
 * resets the shared SabtInTargetDatabase flag and the my_ResultOfEnteghalAsnad list, and passes
 * the selected row handles to BeginTransfer. SabtInvoiceByInvoiceId reads one invoice from the
 * current database and writes the users, customers, units, products, accounts, adjustments and
 * banks it references into the target, then the invoice itself, then the check documents linked to
 * it. After each Sabt* call the flag is tested, a false value ends that invoice's copy, and notes
 * for the final report are added to the result list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using System.Windows;
using SolriVel;
using DevExpress.XtraEditors.Filtering.Templates;
using DevExpress.XtraGrid.Views.Card;

namespace Welvevik.WinUI.List
{
    public partial class TransferAsnadList : MySimpleBaseList
    {
        /// <summary>
        /// Saves the view's layout so the next opening restores it. Which layout files are written
        /// depends on the selected document type and on GridviewListStyle, and any exception is
        /// shown to the user rather than thrown from the close event.
        /// </summary>
        private void TransferAsnadList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When the form is closing as part of a layout restore, nothing is saved, so the
            // restored defaults are not overwritten by the current layout.
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                // Index 0 and index 1 each have their own set of layout files, so each document
                // type keeps its own column setup. Any other index saves no grid layout, but
                // window and toolbar layouts are still saved below.
                switch (comboBoxEdit_SanadType.SelectedIndex)
                {
                    case 0:
                        // The master grid layout is always saved for the selected type; the styles
                        // below add the matching detail layout.
                        gridView1.SaveLayoutToXml(myTransferAsnadInvoiceGridViewLayoutFileName);

                        // Style 0 uses the detail view inside the master grid, so only that view's
                        // layout is kept.
                        if (GridviewListStyle == 0)
                        {
                            gridViewDetail.SaveLayoutToXml(myTransferAsnadInvoiceGridViewDetailLayoutFileName);
                        }
                        // Style 1 uses a separate lower grid in a split container, so its main
                        // view layout and the splitter position are saved.
                        if (GridviewListStyle == 1)
                        {
                            gridControl_Down.MainView.SaveLayoutToXml(myTransferAsnadInvoiceDownGridViewLayoutFileName);
                            // The splitter position is stored per user through m_SetupNetDA under
                            // a fixed key, shared by both document types.
                            m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "TransferAsnadListSplitterPosition", this.splitContainerControl1.SplitterPosition);
                        }
                        break;
                    case 1:
                        // Same steps as case 0, but writing to the files for the second document
                        // type.
                        gridView1.SaveLayoutToXml(myTransferAsnadGridViewLayoutFileName);

                        if (GridviewListStyle == 0)
                        {
                            gridViewDetail.SaveLayoutToXml(myTransferAsnadGridViewDetailLayoutFileName);
                        }
                        if (GridviewListStyle == 1)
                        {
                            gridControl_Down.MainView.SaveLayoutToXml(myTransferAsnadDownGridViewLayoutFileName);
                            m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "TransferAsnadListSplitterPosition", this.splitContainerControl1.SplitterPosition);
                        }

                        break;
                }

                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // Position and size go into mListLayout so the form can reopen at the same place.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);

                // Toolbar and menu arrangement is saved last, after the grid and window layouts.
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                // A failed save only shows the message; the form still closes.
                XtraMessageBox.Show(this, ex.Message);
            }
        }


        /// <summary>
        /// Starts the transfer of the selected master-grid rows into a database the user picks,
        /// then shows a report of the results. The rows are passed as grid row handles, so
        /// BeginTransfer must resolve them against gridView1.
        /// </summary>
        private void barButtonItem_DoTransfer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] k = gridView1.GetSelectedRows();
            // With nothing selected the transfer is not started and no database dialog is opened.
            if (k.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }


            // If the dialog is cancelled, nothing changes: myTargetConStr, the flag and the result
            // list keep their previous values.
            SelectDatabaseForTransferAsnadForm frm = new SelectDatabaseForTransferAsnadForm(0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string MyDataBase = frm.myDataBase;
                // Only the Initial Catalog entry is changed (as SplashForm.SelectDatabase does), so
                // the other parts stay as they are.
                myTargetConStr = SplashForm.ConStr.Replace("Initial Catalog=" + SplashForm.myDataBase + ";", "Initial Catalog=" + MyDataBase + ";");

                // Update forces the label to repaint now, because the transfer below runs on the
                // UI thread and the form would not repaint until it ends.
                labelControl_Wait.Text = "لطفا منتظر بمانید ...";
                labelControl_Wait.Visible = true;
                labelControl_Wait.Update();

                // Starts true; any failing write clears it, and the copy code tests it after each
                // step to stop early.
                SabtInTargetDatabase = true;

                // A fresh list per run, so the report only shows notes from this transfer.
                my_ResultOfEnteghalAsnad = new List<ResultOfEnteghalAsnadDTO>();
                // Runs to completion before the next lines execute; the wait label stays visible
                // for the whole transfer.
                BeginTransfer(k);

                labelControl_Wait.Visible = false;
                labelControl_Wait.Update();

                // The follow-up instructions are shown only when no write failed; they list two
                // product-wide recalculations to run in the target database.
                if (SabtInTargetDatabase)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nدر بانک اطلاعاتی مقصد عملیاتهای زیر را انجام دهید \n1- از منوی پرونده - عملیات مرتبط به کالا - کالا و کارهای خدماتی - سایر - اصلاح قیمت میانگین خرید برای همه کالاها \n2- از منوی پرونده - عملیات مرتبط به کالا - کالا و کارهای خدماتی - سایر - اصلاح موجودی طبق کاردکس کالا برای همه کالاها \n");
                }


                // The report is shown whether or not the transfer succeeded, with whatever notes
                // were collected before any stop.
                ResultOfEnteghalAsnadForm Rptfrm = new ResultOfEnteghalAsnadForm(my_ResultOfEnteghalAsnad);

                Rptfrm.ShowDialog();
            }

        }


        /// <summary>
        /// Replaces the default grid menu with popupMenu1, shown at the clicked point converted to
        /// screen coordinates.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only a right-click on a data cell opens the menu; clicks on the row indicator,
            // headers or empty space do not.
            if (e.HitInfo.InDataRow &&
                    e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator && sender is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
            }


        }


        /// <summary>
        /// Copies one invoice, with everything it depends on, from the current database to the one
        /// in myTargetConStr. Reads go to the current database through the DA objects; each
        /// IsValid*Id call checks the target, and only missing records are written. The order
        /// matters: referenced records are written before the records that point to them, and the
        /// invoice is written before its check documents. A false SabtInTargetDatabase after any
        /// write ends the method, leaving the records written so far in the target.
        /// </summary>
        private void SabtInvoiceByInvoiceId(int invoiceId)
        {
            // Loaded with its related objects (user, customer, items, adjustments, cash account,
            // document), which the checks below use.
            InvoiceData item = m_InvoiceDA.GetById(invoiceId);

            #region Edit Codes
            // The user who recorded the invoice must exist in the target before the invoice is
            // written.
            if (!m_UserDA.IsValidUserId(myTargetConStr, item.UserId))
            {
                SabtUser(item.theUsers);
                if (!SabtInTargetDatabase)
                {
                    return;
                }
            }

            // A CustomerId of zero or less means no customer, so nothing is checked.
            if (item.CustomerId > 0)
            {
                if (!m_CustomerDA.IsValidCustomerId(this.myTargetConStr, item.CustomerId))
                {
                    SabtCustomer(item.theCustomer);
                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }
            }

            // Each intermediary on the invoice is a customer record, read from the current
            // database and written if the target lacks it.
            foreach (var invoiceVaseteh in item.TheInvoiceVaseteh)
            {
                if (!m_CustomerDA.IsValidCustomerId(this.myTargetConStr, invoiceVaseteh.VasetehId))
                {
                    var vasetehCustomerData = m_CustomerDA.GetByIdByDapper(invoiceVaseteh.VasetehId);
                    SabtCustomer(vasetehCustomerData);
                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }
            }

            // For each item the unit, group, account and product records are written in dependency
            // order: units, main group, sub group, accounts, age group, then the product and its
            // codes, units and sell types.
            foreach (var invoiceItem in item.InvoiceItem)
            {
                // Every item is set to warehouse 1 for the copy, whatever warehouse it used in the
                // current database, and TheAnbar is reloaded to match.
                invoiceItem.AnbarId = 1;
                invoiceItem.TheAnbar = m_AnbarDA.GetByIdByDapper(invoiceItem.AnbarId);

                // Both the base unit and the item's own unit are checked, because an item can be
                // entered in a unit other than the base one.
                if (!m_UOMDA.IsValidUOMId(this.myTargetConStr, invoiceItem.BaseUOMId))
                {
                    SabtUOM(invoiceItem.TheBaseUOM);
                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }

                if (!m_UOMDA.IsValidUOMId(this.myTargetConStr, invoiceItem.UOMId))
                {
                    SabtUOM(invoiceItem.theUOM);
                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }

                // The main group is written before the sub group, since the sub group refers to
                // it.
                if (!m_ProductMainGroupDA.IsValidProductMainGroupId(this.myTargetConStr, invoiceItem.TheProduct.theProductSubGroup.ProductMainGroupId))
                {
                    SabtProductMainGroup(invoiceItem.TheProduct.theProductSubGroup.TheProductMainGroup);
                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }

                // The product's sub group is written before the product itself.
                if (!m_ProductSubGroupDA.IsValidProductSubGroupId(this.myTargetConStr, invoiceItem.TheProduct.ProductSubGroupId))
                {
                    SabtProductSubGroup(invoiceItem.TheProduct.theProductSubGroup);
                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }


                // Each of the product's seven account links is checked only when its id is above
                // zero; zero means the product has no account of that kind.
                if (invoiceItem.TheProduct.SarfaslIdForKhadamat > 0)
                {
                    if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, invoiceItem.TheProduct.SarfaslIdForKhadamat))
                    {
                        SabtSarfasl(invoiceItem.TheProduct.thesarfaslForKhadamat);
                        if (!SabtInTargetDatabase)
                        {
                            return;
                        }
                    }
                }

                if (invoiceItem.TheProduct.SarfaslIdForHazinehZayeat > 0)
                {
                    if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, invoiceItem.TheProduct.SarfaslIdForHazinehZayeat))
                    {
                        SabtSarfasl(invoiceItem.TheProduct.TheSarfaslForHazinehZayeat);
                        if (!SabtInTargetDatabase)
                        {
                            return;
                        }
                    }
                }

                if (invoiceItem.TheProduct.SarfaslIdForMasrafi > 0)
                {
                    if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, invoiceItem.TheProduct.SarfaslIdForMasrafi))
                    {
                        SabtSarfasl(invoiceItem.TheProduct.TheSarfaslForMasrafi);
                        if (!SabtInTargetDatabase)
                        {
                            return;
                        }
                    }
                }

                if (invoiceItem.TheProduct.SarfaslIdForForosh > 0)
                {
                    if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, invoiceItem.TheProduct.SarfaslIdForForosh))
                    {
                        SabtSarfasl(invoiceItem.TheProduct.TheSarfaslIdForForosh);
                        if (!SabtInTargetDatabase)
                        {
                            break;
                        }
                    }
                }

                if (invoiceItem.TheProduct.SarfaslIdForKharid > 0)
                {
                    if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, invoiceItem.TheProduct.SarfaslIdForKharid))
                    {
                        SabtSarfasl(invoiceItem.TheProduct.TheSarfaslIdForKharid);
                        if (!SabtInTargetDatabase)
                        {
                            return;
                        }
                    }
                }

                if (invoiceItem.TheProduct.SarfaslIdForBarForosh > 0)
                {
                    if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, invoiceItem.TheProduct.SarfaslIdForBarForosh))
                    {
                        SabtSarfasl(invoiceItem.TheProduct.TheSarfaslIdForBarForosh);
                        if (!SabtInTargetDatabase)
                        {
                            return;
                        }
                    }
                }

                if (invoiceItem.TheProduct.SarfaslIdForBarKharid > 0)
                {
                    if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, invoiceItem.TheProduct.SarfaslIdForBarKharid))
                    {
                        SabtSarfasl(invoiceItem.TheProduct.TheSarfaslIdForBarKharid);
                        if (!SabtInTargetDatabase)
                        {
                            return;
                        }
                    }
                }

                // An age group is optional; it is written only when the id is set and the record
                // is found in the current database.
                if (invoiceItem.TheProduct.ProductAgeGroupId != null)
                {
                    if (!m_ProductAgeGroupDA.IsValidProductAgeGroupId(this.myTargetConStr, invoiceItem.TheProduct.ProductAgeGroupId.Value))
                    {
                        var d = m_ProductAgeGroupDA.GetById(invoiceItem.TheProduct.ProductAgeGroupId.Value);
                        if (d != null)
                        {
                            SabtProductAgeGroup(d);
                            if (!SabtInTargetDatabase)
                            {
                                return;
                            }
                        }
                    }
                }

                // Codes, unit links and sell type links are copied only when the product itself is
                // new to the target; an existing product keeps what the target has.
                if (!m_ProductDA.IsValidProductId(this.myTargetConStr, invoiceItem.ProductId))
                {
                    // The product's warehouse row is looked up for warehouse 1 first; if missing,
                    // the product's own AnbarId from the current database is used instead.
                    var p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(invoiceItem.AnbarId, invoiceItem.ProductId);
                    if (p == null)
                    {
                        invoiceItem.AnbarId = 1;
                        p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(1, invoiceItem.ProductId);
                        if (p == null)
                        {
                            var pr = m_ProductDA.GetByIdByDapper(invoiceItem.ProductId);
                            // Reached only when warehouse 1 has no row for this product.
                            p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pr.AnbarId, invoiceItem.ProductId);
                        }
                    }
                    // Whatever warehouse the row came from, it is written to the target as
                    // warehouse 1, matching the item.
                    p.AnbarId = 1;
                    invoiceItem.TheProduct.AnbarId = 1;

                    SabtProduct(invoiceItem.TheProduct, p);
                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }

                    // Codes already in the target, matched by ProductCodeId, are skipped.
                    List<ProductCodeDATA> ld = m_ProductCodeDA.GetAllProductCode(invoiceItem.ProductId);
                    for (int i = 0; i < ld.Count; i++)
                    {
                        if (!m_ProductCodeDA.IsValidProductCodeId(this.myTargetConStr, ld[i].ProductCodeId))
                        {
                            SabtProductCode(ld[i]);
                            if (!SabtInTargetDatabase)
                            {
                                return;
                            }
                        }
                    }

                    // Each product unit link needs its unit in the target first, so a missing unit
                    // is written before the link.
                    List<Pro_UOMDATA> l_Pro_UOM = m_Pro_UOMDA.GetAllPro_UOM(invoiceItem.ProductId);
                    for (int i = 0; i < l_Pro_UOM.Count; i++)
                    {
                        if (!m_Pro_UOMDA.IsValidPro_UOMId(this.myTargetConStr, l_Pro_UOM[i].Pro_UOMId))
                        {
                            if (!m_UOMDA.IsValidUOMId(this.myTargetConStr, l_Pro_UOM[i].UOMId))
                            {
                                SabtUOM(l_Pro_UOM[i].TheUOM);
                                if (!SabtInTargetDatabase)
                                {
                                    return;
                                }
                            }

                            SabtPro_UOM(l_Pro_UOM[i]);
                            if (!SabtInTargetDatabase)
                            {
                                return;
                            }
                        }
                    }

                    // Same pattern as the unit links: a missing sell type is written before the
                    // product's link to it.
                    List<Pro_SellTypeDATA> l_Pro_SellType = m_Pro_SellTypeDA.GetAllPro_SellType(invoiceItem.ProductId);
                    for (int i = 0; i < l_Pro_SellType.Count; i++)
                    {
                        if (!m_Pro_SellTypeDA.IsValidPro_SellTypeId(this.myTargetConStr, l_Pro_SellType[i].Pro_SellTypeId))
                        {
                            if (!m_SellTypeDA.IsValidSellTypeId(this.myTargetConStr, l_Pro_SellType[i].SellTypeId))
                            {
                                SabtSellType(l_Pro_SellType[i].theSellType);
                                if (!SabtInTargetDatabase)
                                {
                                    return;
                                }
                            }

                            SabtPro_SellType(l_Pro_SellType[i]);
                            if (!SabtInTargetDatabase)
                            {
                                return;
                            }
                        }
                    }
                }
            }

            // The item loop can end without a return, so the flag is tested again here before the
            // adjustments are written.
            if (!SabtInTargetDatabase)
            {
                return;
            }

            // Each invoice adjustment that the target lacks is read from the current database; its
            // account is written first, then the adjustment.
            for (int i = 0; i < item.TheInvoiceAdjustment.Count; i++)
            {
                if (!m_AdjustmentDA.IsValidAdjustmentId(this.myTargetConStr, item.TheInvoiceAdjustment[i].AdjustmentId))
                {
                    AdjustmentDATA l_AdjustmentData = m_AdjustmentDA.GetByIdByDapper(item.TheInvoiceAdjustment[i].AdjustmentId);

                    if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, l_AdjustmentData.SarfaslId))
                    {
                        SabtSarfasl(l_AdjustmentData.TheSarfasl);
                        if (!SabtInTargetDatabase)
                        {
                            return;
                        }
                    }
                    SabtAdjustment(l_AdjustmentData);

                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }

            }

            if (!SabtInTargetDatabase)
            {
                return;
            }

            // A CaschId of zero or less means no cash account was used.
            if (item.CaschId > 0)
            {
                if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, item.CaschId))
                {
                    // A non-empty detail code means the cash account sits under a parent account,
                    // which must exist in the target before the cash account is written.
                    if (item.theCasch.Tafzili_Code != "")
                    {
                        // The parent account is found by joining the two upper code strings, for
                        // example Col_Code "11" and Moien_Code "03" give "1103".
                        var cCaschColMoiten = m_SarfaslDA.GetSarfaslByCode(item.theCasch.Col_Code + item.theCasch.Moien_Code);
                        if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, cCaschColMoiten.SarfaslId))
                        {
                            SabtSarfasl(cCaschColMoiten);
                            if (!SabtInTargetDatabase)
                            {
                                return;
                            }
                        }
                    }


                    SabtSarfasl(item.theCasch);

                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }
            }

            // A card payment's bank account needs its bank in the target first; both are read from
            // the current database.
            if (item.BankAccountIdForCart > 0)
            {
                if (!m_BankAccountsDA.IsValidAccountId(this.myTargetConStr, item.BankAccountIdForCart))
                {
                    var baD = m_BankAccountsDA.GetById(item.BankAccountIdForCart);
                    if (!m_BanksDA.IsValidBankId(this.myTargetConStr, baD.BankId))
                    {
                        SabtBank(baD.theBank);
                        if (!SabtInTargetDatabase)
                        {
                            return;
                        }
                    }

                    SabtBankAccounts(baD);

                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }
            }

            // Every account used in the invoice's document lines must exist in the target before
            // the invoice and its document are written.
            for (int i = 0; i < item.theSanad.SanadDetails.Count; i++)
            {
                // The account is found by the joined level codes, for example "11" + "03" + "005"
                // gives "1103005".
                var SN = m_SarfaslDA.GetSarfaslByCode(item.theSanad.SanadDetails[i].Col_Code + item.theSanad.SanadDetails[i].Moien_Code + item.theSanad.SanadDetails[i].Tafzili_Code);
                if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, SN.SarfaslId))
                {
                    SabtSarfasl(SN);
                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }
            }

            #endregion

            // The index rows linked to this invoice give the checks used in its payment; only rows
            // with a CheckId above zero add a check.
            List<SanadIndexDATA> theSanadIndex = m_SanadIndexDA.FindAllSanadIndexDATAByInvoiceId(item.InvoiceId);

            List<CheckDATA> l_CheckData = new List<CheckDATA>();

            var SanadNumber = m_SanadDA.GetSanadNumberBySanadId(item.SanadId);
            for (int i = 0; i < theSanadIndex.Count; i++)
            {
                if (theSanadIndex[i].CheckId > 0)
                {
                    var CD = m_CheckDA.GetByIdByDapper(theSanadIndex[i].CheckId);
                    l_CheckData.Add(CD);
                }
            }


            // Each check's bank must be in the target before the invoice and its checks are
            // written.
            for (int i = 0; i < l_CheckData.Count; i++)
            {
                //چک
                if (!m_BanksDA.IsValidBankId(this.myTargetConStr, l_CheckData[i].BankId))
                {
                    SabtBank(l_CheckData[i].theBank);
                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }
            }

            // All the records the invoice refers to are in place at this point, so the invoice
            // itself is written.
            SabtInvoice(item);
            if (!SabtInTargetDatabase)
            {
                return;
            }


            // Both start true, so an invoice with no checks, or checks without these documents,
            // passes the test below.
            bool IsValidSanad_Dariaft = true;
            bool IsValidSanad_Pardakht = true;
            // The loop stops at the first document id the target lacks; the other flag keeps its
            // last value.
            for (int i = 0; i < l_CheckData.Count; i++)
            {
                if (l_CheckData[i].LandevanSanadId > 0)
                {
                    IsValidSanad_Dariaft = m_SanadDA.IsValidSanadId(myTargetConStr, l_CheckData[i].LandevanSanadId);
                    if (!IsValidSanad_Dariaft) break;
                }
                if (l_CheckData[i].PardakhtSanadId > 0)
                {
                    IsValidSanad_Pardakht = m_SanadDA.IsValidSanadId(myTargetConStr, l_CheckData[i].PardakhtSanadId);
                    if (!IsValidSanad_Pardakht) break;
                }
            }

            // The invoice is already written at this point; a missing linked document adds a note
            // with TagId 2 and stops before any check document is copied.
            if (IsValidSanad_Dariaft == false || IsValidSanad_Pardakht == false)
            {
                string MyInvoiceType = "فروش";
                // Any type other than the six listed keeps the default sales label; the label
                // names the invoice in the report caption.
                switch (item.InvoiceType)
                {
                    case 'K':
                        MyInvoiceType = "خرید";
                        break;
                    case 'X':
                        MyInvoiceType = "برگشت از خرید";
                        break;
                    case 'Y':
                        MyInvoiceType = "برگشت از فروش";
                        break;
                    case 'Z':
                        MyInvoiceType = "ضایعات";
                        break;
                    case 'Q':
                        MyInvoiceType = "مصرفی";
                        break;
                    case 'R':
                        MyInvoiceType = "رستوران";
                        break;
                }
                // The caption combines the type label with the invoice number so the report can
                // name the invoice.
                string Caption = "فاکتور " + MyInvoiceType + " شماره " + item.InvoiceNumber;
                ResultOfEnteghalAsnadDTO _ResultOfEnteghalAsnad = new ResultOfEnteghalAsnadDTO();

                // TagId 2 marks this note apart from the TagId 1 notes added below for documents
                // already in the target.
                _ResultOfEnteghalAsnad.TagId = 2;
                _ResultOfEnteghalAsnad.Caption = Caption;
                _ResultOfEnteghalAsnad.Message = "اشکال در ثبت سند وصول - برگشتی - به حساب خواباندن چک";
                my_ResultOfEnteghalAsnad.Add(_ResultOfEnteghalAsnad);

                return;
            }

            // These hold the last number built for each document kind; each check overwrites them.
            string DariaftSanadNumber = "";
            string BargashtSanadNumber = "";
            string BeHesabKhabandanSanadNumber = "";

            // Each check can have up to three linked documents, handled the same way: collection,
            // return and deposit to account. Each is read from the current database; a missing one
            // is written after its accounts, and one already present adds a TagId 1 note.
            for (int i = 0; i < l_CheckData.Count; i++)
            {

                //سند وصول'
                if (l_CheckData[i].VosoolSanadId > 0)
                {
                    // The document is loaded even if the target has it, since its number is needed
                    // for the note.
                    l_CheckData[i].theVosoolSanad = m_SanadDA.GetByIdWithoutCheck(l_CheckData[i].VosoolSanadId);


                    // Every account in the document's lines is written to the target before the
                    // document itself.
                    if (!m_SanadDA.IsValidSanadId(this.myTargetConStr, l_CheckData[i].VosoolSanadId))
                    {
                        for (int si = 0; si < l_CheckData[i].theVosoolSanad.SanadDetails.Count; si++)
                        {
                            var SN = m_SarfaslDA.GetSarfaslByCode(l_CheckData[i].theVosoolSanad.SanadDetails[si].Col_Code + l_CheckData[i].theVosoolSanad.SanadDetails[si].Moien_Code + l_CheckData[i].theVosoolSanad.SanadDetails[si].Tafzili_Code);
                            if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, SN.SarfaslId))
                            {
                                SabtSarfasl(SN);
                                if (!SabtInTargetDatabase)
                                {
                                    return;
                                }
                            }
                        }

                        SabtSanadBySanadId(l_CheckData[i].VosoolSanadId);
                        if (!SabtInTargetDatabase)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // The number is SanadNumber1, plus "/" and SanadNumber2 when the second is
                        // not zero; for example 45 and 2 give "45/2", and 45 and 0 give "45".
                        DariaftSanadNumber = l_CheckData[i].theVosoolSanad.SanadNumber1.ToString();
                        if (l_CheckData[i].theVosoolSanad.SanadNumber2 != 0)
                        {
                            DariaftSanadNumber += "/" + l_CheckData[i].theVosoolSanad.SanadNumber2.ToString();
                        }

                        ResultOfEnteghalAsnadDTO _ResultOfEnteghalAsnad = new ResultOfEnteghalAsnadDTO();

                        _ResultOfEnteghalAsnad.TagId = 1;
                        _ResultOfEnteghalAsnad.Caption = "ثبت سند وصول چک";
                        _ResultOfEnteghalAsnad.Message = "سند شماره " + DariaftSanadNumber + " قبلا ثبت شده است";
                        my_ResultOfEnteghalAsnad.Add(_ResultOfEnteghalAsnad);

                    }
                }


                //برگشت چک'
                if (l_CheckData[i].BargashtSanadId > 0)
                {
                    // Return document: same steps as the collection document above, with its own
                    // caption in the note.
                    l_CheckData[i].theBargashtSanad = m_SanadDA.GetByIdWithoutCheck(l_CheckData[i].BargashtSanadId);

                    if (!m_SanadDA.IsValidSanadId(this.myTargetConStr, l_CheckData[i].BargashtSanadId))
                    {
                        for (int si = 0; si < l_CheckData[i].theBargashtSanad.SanadDetails.Count; si++)
                        {
                            var SN = m_SarfaslDA.GetSarfaslByCode(l_CheckData[i].theBargashtSanad.SanadDetails[si].Col_Code + l_CheckData[i].theBargashtSanad.SanadDetails[si].Moien_Code + l_CheckData[i].theBargashtSanad.SanadDetails[si].Tafzili_Code);
                            if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, SN.SarfaslId))
                            {
                                SabtSarfasl(SN);
                                if (!SabtInTargetDatabase)
                                {
                                    return;
                                }
                            }
                        }

                        SabtSanadBySanadId(l_CheckData[i].BargashtSanadId);
                        if (!SabtInTargetDatabase)
                        {
                            return;
                        }
                    }
                    else
                    {
                        BargashtSanadNumber = l_CheckData[i].theBargashtSanad.SanadNumber1.ToString();
                        if (l_CheckData[i].theBargashtSanad.SanadNumber2 != 0)
                        {
                            BargashtSanadNumber += "/" + l_CheckData[i].theBargashtSanad.SanadNumber2.ToString();
                        }

                        ResultOfEnteghalAsnadDTO _ResultOfEnteghalAsnad = new ResultOfEnteghalAsnadDTO();

                        _ResultOfEnteghalAsnad.TagId = 1;
                        _ResultOfEnteghalAsnad.Caption = "ثبت سند برگشت چک";
                        _ResultOfEnteghalAsnad.Message = "سند شماره " + BargashtSanadNumber + " قبلا ثبت شده است";
                        my_ResultOfEnteghalAsnad.Add(_ResultOfEnteghalAsnad);
                    }
                }


                //سند به حساب خواباندن'
                if (l_CheckData[i].BeHesabKhabandanSanadId > 0)
                {
                    // Deposit to account document: same steps again; a failure writing it ends the
                    // method, as for the other two.
                    l_CheckData[i].TheBeHesabKhabandanSanad = m_SanadDA.GetByIdWithoutCheck(l_CheckData[i].BeHesabKhabandanSanadId);

                    if (!m_SanadDA.IsValidSanadId(this.myTargetConStr, l_CheckData[i].BeHesabKhabandanSanadId))
                    {
                        for (int si = 0; si < l_CheckData[i].TheBeHesabKhabandanSanad.SanadDetails.Count; si++)
                        {
                            var SN = m_SarfaslDA.GetSarfaslByCode(l_CheckData[i].TheBeHesabKhabandanSanad.SanadDetails[si].Col_Code + l_CheckData[i].TheBeHesabKhabandanSanad.SanadDetails[si].Moien_Code + l_CheckData[i].TheBeHesabKhabandanSanad.SanadDetails[si].Tafzili_Code);
                            if (!m_SarfaslDA.IsValidSarfaslId(this.myTargetConStr, SN.SarfaslId))
                            {
                                SabtSarfasl(SN);
                                if (!SabtInTargetDatabase)
                                {
                                    return;
                                }
                            }
                        }

                        SabtSanadBySanadId(l_CheckData[i].BeHesabKhabandanSanadId);
                        if (!SabtInTargetDatabase)
                        {
                            return;
                        }
                    }
                    else
                    {
                        BeHesabKhabandanSanadNumber = l_CheckData[i].TheBeHesabKhabandanSanad.SanadNumber1.ToString();
                        if (l_CheckData[i].TheBeHesabKhabandanSanad.SanadNumber2 != 0)
                        {
                            BeHesabKhabandanSanadNumber += "/" + l_CheckData[i].TheBeHesabKhabandanSanad.SanadNumber2.ToString();
                        }

                        ResultOfEnteghalAsnadDTO _ResultOfEnteghalAsnad = new ResultOfEnteghalAsnadDTO();

                        _ResultOfEnteghalAsnad.TagId = 1;
                        _ResultOfEnteghalAsnad.Caption = "ثبت سند به حساب خواباندن چک";
                        _ResultOfEnteghalAsnad.Message = "سند شماره " + BeHesabKhabandanSanadNumber + " قبلا ثبت شده است";
                        my_ResultOfEnteghalAsnad.Add(_ResultOfEnteghalAsnad);
                    }
                }
            }
        }
    }
}
