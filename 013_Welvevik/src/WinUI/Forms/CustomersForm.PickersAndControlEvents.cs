/*
 * Drives the customer form's picker buttons and its small control event handlers. Each picker
 * opens a list dialog, then rebuilds its lookup from the matching m_...DA field with a placeholder
 * row of id 0 on top. It then selects either the record the dialog returned or the placeholder.
 * Pickers other than the customer-work one run only while their lookup is enabled. The remaining
 * handlers filter keys in numeric boxes, number two grids' rows, show the picture in a viewer, set
 * the birthday editor and change a label for the buyer type.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.IO;
using Welvevik.WinUI.List;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors.Controls;
namespace Welvevik.WinUI.Forms
{
    public partial class CustomersForm : MyNavigatedBasedForm
    {

        /// <summary>
        /// Fills lookUpEdit_CustomerWork after the customer-work list dialog closes. It re-queries
        /// every record with an empty filter, so the lookup shows the table as it stands after the
        /// dialog. Both branches build the same source; they differ only in which value is selected
        /// afterwards.
        /// </summary>
        private void CustomerWorkButtonClick()
        {
            // The list is created with true, and it is disposed at the end of the method whichever
            // branch runs.
            CustomerWorkList customerWorkList = new CustomerWorkList(true);
            if (customerWorkList.ShowDialog() == DialogResult.OK)
            {
                DataSet dsCustomerWork = new DataSet();
                dsCustomerWork = m_CustomerWorkDA.FindAllCustomerWork("");
                // The placeholder row gets id 0 and is inserted at index 0. It is always the first
                // entry, and the cancel branch relies on that to select it through Rows[0].
                DataRow newRow = dsCustomerWork.Tables["CustomerWork"].NewRow();
                newRow["CustomerWorkId"] = 0;
                newRow["CustomerWorkName"] = "نامشخص";
                dsCustomerWork.Tables["CustomerWork"].Rows.InsertAt(newRow, 0);
                lookUpEdit_CustomerWork.Properties.DataSource = dsCustomerWork.Tables["CustomerWork"];
                lookUpEdit_CustomerWork.Properties.DisplayMember = "CustomerWorkName";
                lookUpEdit_CustomerWork.Properties.ValueMember = "CustomerWorkId";
                // After the insert the row count is at least 1. The selection therefore depends
                // only on whether the dialog returned a CustomerWork_Data object: the picked id
                // when present, otherwise no selection.
                if (dsCustomerWork.Tables["CustomerWork"].Rows.Count > 0 && customerWorkList.CustomerWork_Data != null)
                {
                    lookUpEdit_CustomerWork.EditValue = customerWorkList.CustomerWork_Data.CustomerWorkId;
                }
                else
                {
                    lookUpEdit_CustomerWork.EditValue = null;
                }
            }
            else
            {
                DataSet dsCustomerWork = new DataSet();
                dsCustomerWork = m_CustomerWorkDA.FindAllCustomerWork("");
                DataRow newRow = dsCustomerWork.Tables["CustomerWork"].NewRow();
                newRow["CustomerWorkId"] = 0;
                newRow["CustomerWorkName"] = "نامشخص";
                dsCustomerWork.Tables["CustomerWork"].Rows.InsertAt(newRow, 0);
                lookUpEdit_CustomerWork.Properties.DataSource = dsCustomerWork.Tables["CustomerWork"];
                lookUpEdit_CustomerWork.Properties.DisplayMember = "CustomerWorkName";
                lookUpEdit_CustomerWork.Properties.ValueMember = "CustomerWorkId";
                // On any result other than OK, Rows[0] is the inserted placeholder, so EditValue
                // becomes 0. Any earlier selection in the lookup is replaced.
                lookUpEdit_CustomerWork.EditValue = dsCustomerWork.Tables["CustomerWork"].Rows[0]["CustomerWorkId"];
            }
            customerWorkList.Dispose();
        }

        /// <summary>
        /// Does nothing while lookUpEdit_PakhshCenter is disabled, so a disabled lookup cannot be
        /// changed through its button.
        /// </summary>
        private void simpleButton_PakhshCenter_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_PakhshCenter.Enabled)
            {
                PakhshCenterButtonClick();
            }
        }

        /// <summary>
        /// Same flow as the customer-work picker, applied to the PakhshCenter table and
        /// lookUpEdit_PakhshCenter. It reloads through m_PakhshCenterDA, adds placeholder id 0, and
        /// selects PakhshCenter_Data's id on OK.
        /// </summary>
        private void PakhshCenterButtonClick()
        {
            PakhshCenterList pakhshCenterList = new PakhshCenterList(true);
            if (pakhshCenterList.ShowDialog() == DialogResult.OK)
            {
                DataSet dsPakhshCenter = new DataSet();
                dsPakhshCenter = m_PakhshCenterDA.FindAllPakhshCenter("");
                DataRow newRow = dsPakhshCenter.Tables["PakhshCenter"].NewRow();
                newRow["PakhshCenterId"] = 0;
                newRow["PakhshCenterName"] = "نامشخص";
                dsPakhshCenter.Tables["PakhshCenter"].Rows.InsertAt(newRow, 0);
                lookUpEdit_PakhshCenter.Properties.DataSource = dsPakhshCenter.Tables["PakhshCenter"];
                lookUpEdit_PakhshCenter.Properties.DisplayMember = "PakhshCenterName";
                lookUpEdit_PakhshCenter.Properties.ValueMember = "PakhshCenterId";
                // Count is at least 1 because of the inserted row. A null PakhshCenter_Data
                // therefore leaves the lookup with no selection rather than the placeholder.
                if (dsPakhshCenter.Tables["PakhshCenter"].Rows.Count > 0 && pakhshCenterList.PakhshCenter_Data != null)
                {
                    lookUpEdit_PakhshCenter.EditValue = pakhshCenterList.PakhshCenter_Data.PakhshCenterId;
                }
                else
                {
                    lookUpEdit_PakhshCenter.EditValue = null;
                }
            }
            else
            {
                DataSet dsPakhshCenter = new DataSet();
                dsPakhshCenter = m_PakhshCenterDA.FindAllPakhshCenter("");
                DataRow newRow = dsPakhshCenter.Tables["PakhshCenter"].NewRow();
                newRow["PakhshCenterId"] = 0;
                newRow["PakhshCenterName"] = "نامشخص";
                dsPakhshCenter.Tables["PakhshCenter"].Rows.InsertAt(newRow, 0);
                lookUpEdit_PakhshCenter.Properties.DataSource = dsPakhshCenter.Tables["PakhshCenter"];
                lookUpEdit_PakhshCenter.Properties.DisplayMember = "PakhshCenterName";
                lookUpEdit_PakhshCenter.Properties.ValueMember = "PakhshCenterId";
                // Cancel or close selects the placeholder row, whose id is 0.
                lookUpEdit_PakhshCenter.EditValue = dsPakhshCenter.Tables["PakhshCenter"].Rows[0]["PakhshCenterId"];
            }
            pakhshCenterList.Dispose();
        }

        /// <summary>
        /// Guarded by the Enabled state of lookUpEdit_PakhshZone, in the same way as the other
        /// picker buttons.
        /// </summary>
        private void simpleButton_PakhshZone_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_PakhshZone.Enabled)
            {
                PakhshZoneButtonClick();
            }
        }
        /// <summary>
        /// Rebinds lookUpEdit_PakhshZone from m_PakhshZoneDA with a placeholder id 0 row at index
        /// 0. It selects the zone returned by the dialog on OK, and the placeholder otherwise.
        /// </summary>
        private void PakhshZoneButtonClick()
        {
            PakhshZoneList pakhshZoneList = new PakhshZoneList(true);
            if (pakhshZoneList.ShowDialog() == DialogResult.OK)
            {
                DataSet dsPakhshZone = new DataSet();
                dsPakhshZone = m_PakhshZoneDA.FindAllPakhshZone("");
                DataRow newRow = dsPakhshZone.Tables["PakhshZone"].NewRow();
                newRow["PakhshZoneId"] = 0;
                newRow["PakhshZoneName"] = "نامشخص";
                dsPakhshZone.Tables["PakhshZone"].Rows.InsertAt(newRow, 0);
                lookUpEdit_PakhshZone.Properties.DataSource = dsPakhshZone.Tables["PakhshZone"];
                lookUpEdit_PakhshZone.Properties.DisplayMember = "PakhshZoneName";
                lookUpEdit_PakhshZone.Properties.ValueMember = "PakhshZoneId";
                // When the dialog reports OK but PakhshZone_Data is null, EditValue is set to
                // null, not 0.
                if (dsPakhshZone.Tables["PakhshZone"].Rows.Count > 0 && pakhshZoneList.PakhshZone_Data != null)
                {
                    lookUpEdit_PakhshZone.EditValue = pakhshZoneList.PakhshZone_Data.PakhshZoneId;
                }
                else
                {
                    lookUpEdit_PakhshZone.EditValue = null;
                }
            }
            else
            {
                DataSet dsPakhshZone = new DataSet();
                dsPakhshZone = m_PakhshZoneDA.FindAllPakhshZone("");
                DataRow newRow = dsPakhshZone.Tables["PakhshZone"].NewRow();
                newRow["PakhshZoneId"] = 0;
                newRow["PakhshZoneName"] = "نامشخص";
                dsPakhshZone.Tables["PakhshZone"].Rows.InsertAt(newRow, 0);
                lookUpEdit_PakhshZone.Properties.DataSource = dsPakhshZone.Tables["PakhshZone"];
                lookUpEdit_PakhshZone.Properties.DisplayMember = "PakhshZoneName";
                lookUpEdit_PakhshZone.Properties.ValueMember = "PakhshZoneId";
                lookUpEdit_PakhshZone.EditValue = dsPakhshZone.Tables["PakhshZone"].Rows[0]["PakhshZoneId"];
            }
            pakhshZoneList.Dispose();
        }

        /// <summary>
        /// Runs the route picker only when lookUpEdit_Masir is enabled.
        /// </summary>
        private void simpleButton_Masir_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Masir.Enabled)
            {
                MasirButtonClick();
            }
        }
        /// <summary>
        /// Route picker. The table name is AndroidMasir, while the columns are MasirId and
        /// MasirName. The dialog's AndroidMasir_Data supplies the chosen MasirId.
        /// </summary>
        private void MasirButtonClick()
        {
            AndroidMasirList androidMasirList = new AndroidMasirList(true);
            if (androidMasirList.ShowDialog() == DialogResult.OK)
            {
                DataSet dsMasir = new DataSet();
                dsMasir = m_AndroidMasirDA.FindAllMasir("");
                // Column names here must match the AndroidMasir table returned by FindAllMasir.
                // NewRow and the indexers throw if the table or columns are absent.
                DataRow newRow = dsMasir.Tables["AndroidMasir"].NewRow();
                newRow["MasirId"] = 0;
                newRow["MasirName"] = "نامشخص";
                dsMasir.Tables["AndroidMasir"].Rows.InsertAt(newRow, 0);
                lookUpEdit_Masir.Properties.DataSource = dsMasir.Tables["AndroidMasir"];
                lookUpEdit_Masir.Properties.DisplayMember = "MasirName";
                lookUpEdit_Masir.Properties.ValueMember = "MasirId";
                if (dsMasir.Tables["AndroidMasir"].Rows.Count > 0 && androidMasirList.AndroidMasir_Data != null)
                {
                    lookUpEdit_Masir.EditValue = androidMasirList.AndroidMasir_Data.MasirId;
                }
                else
                {
                    lookUpEdit_Masir.EditValue = null;
                }
            }
            else
            {
                DataSet dsMasir = new DataSet();
                dsMasir = m_AndroidMasirDA.FindAllMasir("");
                DataRow newRow = dsMasir.Tables["AndroidMasir"].NewRow();
                newRow["MasirId"] = 0;
                newRow["MasirName"] = "نامشخص";
                dsMasir.Tables["AndroidMasir"].Rows.InsertAt(newRow, 0);
                lookUpEdit_Masir.Properties.DataSource = dsMasir.Tables["AndroidMasir"];
                lookUpEdit_Masir.Properties.DisplayMember = "MasirName";
                lookUpEdit_Masir.Properties.ValueMember = "MasirId";
                // Dialog not confirmed: select the placeholder route with id 0.
                lookUpEdit_Masir.EditValue = dsMasir.Tables["AndroidMasir"].Rows[0]["MasirId"];
            }
            androidMasirList.Dispose();
        }


        /// <summary>
        /// Opens the group picker only while lookUpEdit_VasetehGroup is enabled.
        /// </summary>
        private void simpleButton_VasetehGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_VasetehGroup.Enabled)
            {
                VasetehGroupButtonClick();
            }
        }
        /// <summary>
        /// Same rebuild-and-select flow for VasetehGroup. It uses m_VasetehGroupDA and the dialog's
        /// VasetehGroup_Data.
        /// </summary>
        private void VasetehGroupButtonClick()
        {
            VasetehGroupList vasetehGroupList = new VasetehGroupList(true);
            if (vasetehGroupList.ShowDialog() == DialogResult.OK)
            {
                DataSet dsVasetehGroup = new DataSet();
                dsVasetehGroup = m_VasetehGroupDA.FindAllVasetehGroup("");
                DataRow newRow = dsVasetehGroup.Tables["VasetehGroup"].NewRow();
                newRow["VasetehGroupId"] = 0;
                newRow["VasetehGroupName"] = "نامشخص";
                dsVasetehGroup.Tables["VasetehGroup"].Rows.InsertAt(newRow, 0);
                lookUpEdit_VasetehGroup.Properties.DataSource = dsVasetehGroup.Tables["VasetehGroup"];
                lookUpEdit_VasetehGroup.Properties.DisplayMember = "VasetehGroupName";
                lookUpEdit_VasetehGroup.Properties.ValueMember = "VasetehGroupId";
                // The row count check always passes after the insert. The outcome hinges on
                // VasetehGroup_Data being set by the dialog.
                if (dsVasetehGroup.Tables["VasetehGroup"].Rows.Count > 0 && vasetehGroupList.VasetehGroup_Data != null)
                {
                    lookUpEdit_VasetehGroup.EditValue = vasetehGroupList.VasetehGroup_Data.VasetehGroupId;
                }
                else
                {
                    lookUpEdit_VasetehGroup.EditValue = null;
                }
            }
            else
            {
                DataSet dsVasetehGroup = new DataSet();
                dsVasetehGroup = m_VasetehGroupDA.FindAllVasetehGroup("");
                DataRow newRow = dsVasetehGroup.Tables["VasetehGroup"].NewRow();
                newRow["VasetehGroupId"] = 0;
                newRow["VasetehGroupName"] = "نامشخص";
                dsVasetehGroup.Tables["VasetehGroup"].Rows.InsertAt(newRow, 0);
                lookUpEdit_VasetehGroup.Properties.DataSource = dsVasetehGroup.Tables["VasetehGroup"];
                lookUpEdit_VasetehGroup.Properties.DisplayMember = "VasetehGroupName";
                lookUpEdit_VasetehGroup.Properties.ValueMember = "VasetehGroupId";
                // Any non-OK result selects the inserted placeholder, with id 0.
                lookUpEdit_VasetehGroup.EditValue = dsVasetehGroup.Tables["VasetehGroup"].Rows[0]["VasetehGroupId"];
            }
            vasetehGroupList.Dispose();
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swallows every key except numeric characters and backspace (char 8), which keeps
        /// backspace usable for deleting. char.IsNumber also accepts non-ASCII digits such as
        /// Persian or Arabic-Indic ones.
        /// </summary>
        private void textEdit_MoienCodeBed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        /// <summary>
        /// Same digit-and-backspace key filter as the other code boxes.
        /// </summary>
        private void textEdit_TafziliCodeBed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        /// <summary>
        /// Same digit-and-backspace key filter.
        /// </summary>
        private void textEdit_MoienCodeBes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        /// <summary>
        /// Same digit-and-backspace key filter.
        /// </summary>
        private void textEdit_TafziliCodeBes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        private void groupControl_Mali_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Serializes the current image to bytes in its own RawFormat and opens ShowPictureForm
        /// modally with that array. After the viewer closes and is disposed, it calls
        /// PictureSizeModeProc. Nothing happens when no image is loaded.
        /// </summary>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureEdit_Picture.Image != null)
            {
                MemoryStream ms = new MemoryStream();
                try
                {
                    // Save can throw, for example for a format the encoder cannot write. The catch
                    // below reports that together with the exception message instead of letting it
                    // escape the event.
                    pictureEdit_Picture.Image.Save(ms, pictureEdit_Picture.Image.RawFormat);
                    Byte[] image = ms.ToArray();

                    ms.Close();

                    ShowPictureForm spf = new ShowPictureForm(image);
                    spf.ShowDialog();
                    spf.Dispose();
                    // Reached only if saving and the viewer both succeed, because an exception
                    // skips straight to the catch.
                    PictureSizeModeProc();
                }
                catch (Exception ex)
                {
                    // The message is the fixed Persian text followed by ex.Message, shown with
                    // this form as owner.
                    XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Enables the birthday editor to match the check box. On every toggle, on or off, it
        /// resets the value to today by converting the current date to Shamsi and back through
        /// m_CommonDA.
        /// </summary>
        private void checkEdit_HasBirthDay_CheckedChanged(object sender, EventArgs e)
        {
            dateEdit_BirthDay.Enabled = checkEdit_HasBirthDay.Checked;
            string date = m_CommonDA.MiladiToShamsi(DateTime.Now);
            dateEdit_BirthDay.EditValue = m_CommonDA.ShamsiToMiladi(date);
        }

        private void radioGroup_Melliayat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxEdit_HoghoghType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textEdit_SalaryFee_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void groupControl_Ezafat_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {

        }

        private async void RefreshEzafatGrid(int focusedRowHandle)
        {
            
        }

        private async void RefreshKosoratGrid(int focusedRowHandle)
        {
            
        }

        /// <summary>
        /// Writes 1-based row numbers into the indicator column: row handle 0 shows "1", handle 4
        /// shows "5". Handles below zero, used by the grid for group and special rows, keep their
        /// default text.
        /// </summary>
        private void gridView_Ezafat_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Leaves the drawing untouched when the sender is not a GridView.
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
                return;
            if ((e.Info.IsRowIndicator) && (e.RowHandle >= 0))
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }



        private void groupControl_Kosorat_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            
        }

        /// <summary>
        /// Same 1-based numbering as the additions grid, for the deductions grid.
        /// </summary>
        private void gridView_Kosorat_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
                return;
            if ((e.Info.IsRowIndicator) && (e.RowHandle >= 0))
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void labelControl_HoghoghType_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Digit-and-backspace key filter for the salary field.
        /// </summary>
        private void textEdit_SalaryFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        /// <summary>
        /// Digit-and-backspace key filter for the credit-limit field.
        /// </summary>
        private void textEdit_HaddeEtebar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        private void textEdit_MohlatTasviyeh_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Digit-and-backspace key filter for the settlement field.
        /// </summary>
        private void textEdit_MohlatTasviyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        /// <summary>
        /// Any button on the description editor opens the comment picker, since the button pressed
        /// is not checked.
        /// </summary>
        private void buttonEdit_Description_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CustomerCommentClick();
        }

        /// <summary>
        /// On OK, copies the chosen comment text into buttonEdit_Description. Cancel leaves the
        /// text unchanged. The dialog is disposed either way.
        /// </summary>
        private void CustomerCommentClick()
        {
            CustomerCommentList customerCommentList = new CustomerCommentList(true);
            if (customerCommentList.ShowDialog() == DialogResult.OK)
            {
                buttonEdit_Description.Text = customerCommentList.myCustomerCommentData.CustomerComment;
            }
            customerCommentList.Dispose();
        }

        /// <summary>
        /// Switches the label beside the national-code field by buyer type. Only index 1 gets a
        /// different caption. Indexes 0, 2, 3 and 4, and any other value including -1 for no
        /// selection, all get the same caption.
        /// </summary>
        private void comboBoxEdit_KharidarType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxEdit_KharidarType.SelectedIndex)
            {
                case 0:
                    labelControl_NationCode.Text = "کد ملی :";
                    break;
                case 1:
                    labelControl_NationCode.Text = "شناسه ملی :";
                    break;
                case 2:
                    labelControl_NationCode.Text = "کد ملی :";
                    break;
                case 3:
                    labelControl_NationCode.Text = "کد ملی :";
                    break;
                case 4:
                    labelControl_NationCode.Text = "کد ملی :";
                    break;
                default:
                    labelControl_NationCode.Text = "کد ملی :";
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, not from a
        /// finalizer. It then always lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
