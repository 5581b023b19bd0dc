/*
 * Configures the invoice line grid (gridView1) and a few surrounding controls before the form is
 * used. It decides what to show based on three sources: the licensed feature list in
 * SplashForm._Kit, the current user's permission flags in HomePageForm.CurrentUser_Data, and
 * stored software settings read through m_SoftwareSettingDA. Columns are hidden, locked read-only,
 * or given a new caption. Some columns are changed by more than one block, so the later block
 * decides the final state. The method only toggles visibility and editability; it never adds or
 * removes columns, so every column name used here must exist in gridView1.Columns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using System.Drawing;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;



namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm
    {
        /// <summary>
        /// Applies all grid and control rules in one pass, starting from a cleared sort and ending
        /// with the focused row set. It reads the user data and the kit list fresh on each call.
        /// Any column it hides while the column chooser is also blocked stays hidden until
        /// something else resets those options; PhiForoshInKharidInvoice is the exception, because
        /// its visibility is set explicitly in both directions.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            // Clear Sort
            gridView1.ClearSorting();

            // IndexOf returning a negative value means "ProductSerial" was not found in the kit
            // list, so the feature is treated as not licensed.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                // Without the serial feature, master-detail expansion is turned off so rows have
                // no detail views; the serial columns themselves are hidden further down under the
                // same check.
                gridView1.OptionsDetail.EnableMasterViewMode = false;
            }





            // Hide Needless Columns ...
            gridView1.Columns["InvoiceFromMarkazId"].Visible = false;
            // Setting Visible alone would let the user bring the column back from the column
            // chooser; turning off AllowShowHide keeps it out of the chooser, and turning off
            // AllowFilter removes it from filtering. The blocks that follow use the same
            // three-step pattern for each internal id or cost column.
            gridView1.Columns["InvoiceFromMarkazId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceFromMarkazId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["InvoiceItemId"].Visible = false;
            gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductOrderId"].Visible = false;
            gridView1.Columns["ProductOrderId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductOrderId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductOrderItemId"].Visible = false;
            gridView1.Columns["ProductOrderItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductOrderItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["OrderNumber"].Visible = false;
            gridView1.Columns["OrderNumber"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["OrderNumber"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["Mazad"].Visible = false;
            gridView1.Columns["Mazad"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Mazad"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["Kasri"].Visible = false;
            gridView1.Columns["Kasri"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Kasri"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["MandehOfMazadKasri"].Visible = false;
            gridView1.Columns["MandehOfMazadKasri"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["MandehOfMazadKasri"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["PhiTolidKonandeh"].Visible = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["TolidKonandehSoodPercent"].Visible = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;




            // Show / Hide Needless Columns ...
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                // Width (Arz), length (Tool) and the area derived from them only make sense with
                // the ProductArea feature, so all three are hidden together when it is missing.
                gridView1.Columns["Arz"].Visible = false;
                gridView1.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Arz"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["Tool"].Visible = false;
                gridView1.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Tool"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["ProductArea"].Visible = false;
                gridView1.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductArea"].OptionsFilter.AllowFilter = false;
            }

            // Initial state of the auto-print checkbox: checked from AutoPrintKharid for users
            // flagged KharidJustNesieh, otherwise unchecked and hidden. The Pakhsh check further
            // down assigns these same properties again and so decides the final state.
            if (HomePageForm.CurrentUser_Data.KharidJustNesieh)
            {
                checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = AutoPrintKharid;
            }
            else
            {
                checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = false;
                checkEdit_PrintInvoiceInPakhshJustNesieh.Visible = false;
            }

            // The FewBox column appears only with the FewBox feature. When it is shown, its
            // caption comes from the FewBoxTitle setting.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridView1.Columns["FewBox"].Visible = false;
                gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                String msabC = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                // A blank or whitespace-only setting falls back to the built-in Persian caption,
                // so the header is never left empty.
                if (msabC.Trim() == "")
                {
                    msabC = "تعداد جعبه";
                }
                gridView1.Columns["FewBox"].Caption = msabC;
            }


            // Vazn is always non-editable and cannot take focus, whether or not it is visible; the
            // kit check below controls only its visibility.
            gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridView1.Columns["Vazn"].Visible = false;
                gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }

            // MohlatTasviyeh and the auto-print checkbox need at least one of the two Pakhsh
            // features. Resulting checkbox state: visible only when a Pakhsh feature is present
            // and the user has KharidJustNesieh; in every other case it is unchecked and hidden.
            // For example, a user with KharidJustNesieh but no Pakhsh kit gets it hidden here,
            // even though the earlier block left it visible.
            if ((SplashForm._Kit.IndexOf("PakhsheSard") < 0) &&                 (SplashForm._Kit.IndexOf("PakhsheGarm") < 0))
            {
                gridView1.Columns["MohlatTasviyeh"].Visible = false;
                gridView1.Columns["MohlatTasviyeh"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["MohlatTasviyeh"].OptionsFilter.AllowFilter = false;

                checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = false;
                checkEdit_PrintInvoiceInPakhshJustNesieh.Visible = false;
            }
            else if (HomePageForm.CurrentUser_Data.KharidJustNesieh)
            {
                // This branch repeats the earlier assignment, so in this case the checkbox keeps
                // the value from AutoPrintKharid.
                checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = AutoPrintKharid;
            }
            else
            {
                checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = false;
                checkEdit_PrintInvoiceInPakhshJustNesieh.Visible = false;
            }


            // When RenameFewInvoice is on, the Few column caption is taken from FewInvoiceText. A
            // blank value falls back to the built-in Persian caption. When the flag is off, the
            // caption is left as it was.
            bool RenameFewInvoice = m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice");
            if (RenameFewInvoice)
            {
                String FewInvoiceText = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (FewInvoiceText.Trim() == "")
                {
                    FewInvoiceText = "تعداد";
                }
                gridView1.Columns["Few"].Caption = FewInvoiceText;
            }


            // This is the same feature test used for master-detail mode above; both serial columns
            // are hidden when the serial feature is missing.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                gridView1.Columns["SearchByProductSerial"].Visible = false;
                gridView1.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["ProductSerial"].Visible = false;
                gridView1.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;
            }
            // The technical-code column is shown only when the ProductFanniCode feature is
            // present.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }



            // The customer balance label, text box and status label are shown only to users with
            // CustomerMandehInInvoice or to supervisors. The controls are only ever hidden here,
            // never shown again.
            if (HomePageForm.CurrentUser_Data.CustomerMandehInInvoice == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }


            // Row discounts stay editable for supervisors or users with ChangeRowDiscount.
            // Otherwise both discount columns are locked against editing and focus, and the two
            // bar buttons that change discounts in bulk are disabled, so the grid and the toolbar
            // cannot be used to get around the lock.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.ChangeRowDiscount)
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;

                barButtonItem_TakhfifPercentChange.Enabled = false;
                barButtonItem_TakhfifValueChange.Enabled = false;
            }


            // Visibility of PhiForoshInKharidInvoice follows UserCanChangePhiForoshInKharidInvoice
            // in both directions. Because the true branch restores visibility and the chooser and
            // filter options, calling this method again after the flag changes brings the column
            // back.
            if (!UserCanChangePhiForoshInKharidInvoice)
            {
                gridView1.Columns["PhiForoshInKharidInvoice"].Visible = false;
                gridView1.Columns["PhiForoshInKharidInvoice"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["PhiForoshInKharidInvoice"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                gridView1.Columns["PhiForoshInKharidInvoice"].Visible = true;
                gridView1.Columns["PhiForoshInKharidInvoice"].OptionsColumn.AllowShowHide = true;
                gridView1.Columns["PhiForoshInKharidInvoice"].OptionsFilter.AllowFilter = true;
            }




            // This block runs after the visibility decision above, so a user who can see
            // PhiForoshInKharidInvoice still cannot edit it (or Price) without EditPriceInFK or
            // supervisor rights. The bulk price-change button is disabled for the same users.
            if ((HomePageForm.CurrentUser_Data.EditPriceInFK == false) && (HomePageForm.CurrentUser_Data.SuperVisor == false))
            {
                gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["PhiForoshInKharidInvoice"].OptionsColumn.AllowEdit = false;

                barButtonItem_PriceValueChange.Enabled = false;
            }

            // The controls for applying a vaseteh to all rows start hidden every time; nothing in
            // this method shows them.
            lookUpEdit_VasetehSatriForAllRow.Visible = false;
            simpleButton_VasetehSatriForAllRow.Visible = false;
            labelControl_VasetehSatriCodeForAllRow.Visible = false;
            textEdit_VasetehSatriCodeForAllRow.Visible = false;
            simpleButton_VasetehSatriCodeForAllRow.Visible = false;
            simpleButton_VasetehSatriForAllRowAccept.Visible = false;

            // Share (SahmVaseteh) and commission (Porsant) can be edited only by supervisors or
            // users with EditSahmeVasetehInInvoice. For other users, focus is also blocked so
            // these cells are skipped when tabbing.
            if ((HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice == false) && (HomePageForm.CurrentUser_Data.SuperVisor == false))
            {
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;

                gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;
            }




            // Totals and descriptive lookup columns below are display-only. AllowEdit, AllowFocus
            // and ReadOnly are all turned off, so the user can neither type in them nor land on
            // them.
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["PhiTamamShodehAfterMaliatAvarez"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["PhiTamamShodehAfterMaliatAvarez"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["PhiTamamShodehAfterMaliatAvarez"].OptionsColumn.ReadOnly = true;


            // Purchase price columns are hidden unconditionally, whatever the user's rights or
            // kit.
            gridView1.Columns["PurchasePrice"].Visible = false;
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            // For TAG_CODE "10", "11", "20" and "21" the same set of columns is hidden: warehouse,
            // unit, commission, vaseteh and discounts. The four case bodies are identical. Any
            // other TAG_CODE, including one that matches no case, leaves these columns as the
            // earlier blocks left them.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                    gridView1.Columns["AnbarId"].Visible = false;
                    gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;



                    // FewInUOM was already made read-only above; here it is also removed from view
                    // for these tag codes.
                    gridView1.Columns["FewInUOM"].Visible = false;
                    gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["UOMId"].Visible = false;
                    gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["Porsant"].Visible = false;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Porsant"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["SahmVaseteh"].Visible = false;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SahmVaseteh"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["VasetehId"].Visible = false;
                    gridView1.Columns["VasetehId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["VasetehId"].OptionsFilter.AllowFilter = false;

                    // Hiding the discount columns here is separate from the earlier permission
                    // lock; for these tag codes they are hidden even for supervisors.
                    gridView1.Columns["DiscountPercent"].Visible = false;
                    gridView1.Columns["DiscountPercent"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DiscountPercent"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["DiscountValue"].Visible = false;
                    gridView1.Columns["DiscountValue"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DiscountValue"].OptionsFilter.AllowFilter = false;
                    break;
                case "11":
                    gridView1.Columns["AnbarId"].Visible = false;
                    gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;



                    gridView1.Columns["FewInUOM"].Visible = false;
                    gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["UOMId"].Visible = false;
                    gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["Porsant"].Visible = false;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Porsant"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["SahmVaseteh"].Visible = false;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SahmVaseteh"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["VasetehId"].Visible = false;
                    gridView1.Columns["VasetehId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["VasetehId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["DiscountPercent"].Visible = false;
                    gridView1.Columns["DiscountPercent"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DiscountPercent"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["DiscountValue"].Visible = false;
                    gridView1.Columns["DiscountValue"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DiscountValue"].OptionsFilter.AllowFilter = false;
                    break;
                case "20":
                    gridView1.Columns["AnbarId"].Visible = false;
                    gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;



                    gridView1.Columns["FewInUOM"].Visible = false;
                    gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["UOMId"].Visible = false;
                    gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["Porsant"].Visible = false;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Porsant"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["SahmVaseteh"].Visible = false;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SahmVaseteh"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["VasetehId"].Visible = false;
                    gridView1.Columns["VasetehId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["VasetehId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["DiscountPercent"].Visible = false;
                    gridView1.Columns["DiscountPercent"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DiscountPercent"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["DiscountValue"].Visible = false;
                    gridView1.Columns["DiscountValue"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DiscountValue"].OptionsFilter.AllowFilter = false;
                    break;
                case "21":
                    gridView1.Columns["AnbarId"].Visible = false;
                    gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;



                    gridView1.Columns["FewInUOM"].Visible = false;
                    gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["UOMId"].Visible = false;
                    gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["Porsant"].Visible = false;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Porsant"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["SahmVaseteh"].Visible = false;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SahmVaseteh"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["VasetehId"].Visible = false;
                    gridView1.Columns["VasetehId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["VasetehId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["DiscountPercent"].Visible = false;
                    gridView1.Columns["DiscountPercent"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DiscountPercent"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["DiscountValue"].Visible = false;
                    gridView1.Columns["DiscountValue"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DiscountValue"].OptionsFilter.AllowFilter = false;
                    break;
            }



            // The row indicator width is stored as a numeric setting and read through GetIdByName.
            // The same value is applied to the main grid and to both product lookup views so their
            // indicator columns line up.
            int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;

            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = myGridIndicatorWidth;

            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = myGridIndicatorWidth;
            // The product code popup grid copies the main grid's row and selected-row fonts, so
            // the popup text matches the invoice lines.
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = gridView1.Appearance.SelectedRow.Font;

            // When an existing invoice is opened (NewMode false), focus is moved to the handle
            // equal to DataRowCount and that row is selected, then focus moves back to row 0 and
            // it is selected. The view therefore ends focused and selected on the first line. For
            // a new invoice, focus is not touched.
            if (NewMode == false)
            {
                gridView1.FocusedRowHandle = gridView1.DataRowCount;
                gridView1.SelectRow(gridView1.FocusedRowHandle);

                gridView1.FocusedRowHandle = 0;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }

        }
    }
}
