/*
 * Lets the user set a room's rent price for one admission type, either creating a new pricing
 * record from a room or editing an existing one, and leaves the result in
 * my_RoomPazireshPricingData for the caller to read. Both constructors fill the read-only room
 * number and normal price boxes and bind the type lookup to the types whose id is not 1. The
 * confirm handler validates the type and price, sets _Error on failure, and copies the values into
 * the data object only when both checks pass. FormClosing cancels the close while _Error is set,
 * and the cancel button clears _Error so a following close goes through.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class RoomPazireshPricingForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// The result object: either a new instance or the caller's own, updated only by a
        /// successful confirm.
        /// </summary>
        public RoomPazireshPricingDATA my_RoomPazireshPricingData;

        /// <summary>
        ///     Nezarat Hengam Vared kardan etella'at
        /// </summary>
        private bool _Error;

        /// <summary>
        /// Shared by both constructors and PazireshTypeButtonClick to load the type list.
        /// </summary>
        private readonly RoomPazireshTypeDA m_RoomPazireshTypeDA;

        /// <summary>
        /// Starts a new record with no type or price yet; the lookup preselects the first returned
        /// row when there is one, otherwise it stays empty and confirm rejects it.
        /// </summary>
        public RoomPazireshPricingForm(RoomDATA _theRoom)
        {
            InitializeComponent();

            m_RoomPazireshTypeDA = new RoomPazireshTypeDA();
            Text = "قیمت گذاری اتاق بر حسب نوع پذیرش";
            my_RoomPazireshPricingData = new RoomPazireshPricingDATA
            {
                RoomNumber = _theRoom.RoomNumber,
                TheRoom = _theRoom
            };
            textEdit_RoomNumber.Text = _theRoom.RoomNumber;
            textEdit_OldPrice.EditValue = _theRoom.RoomPriceInOneDay;

            var ds_RoomPazireshType = new DataSet();
            // Type id 1 is filtered out here and in every reload, and confirm rejects it too, so
            // it cannot be priced through this form.
            ds_RoomPazireshType = m_RoomPazireshTypeDA.FindAllRoomPazireshType(" where ( RoomPazireshTypeId <>1)  ");
            lookUpEdit_PazireshType.Properties.DataSource = ds_RoomPazireshType.Tables["RoomPazireshType"];
            lookUpEdit_PazireshType.Properties.DisplayMember = "RoomPazireshTypeName";
            lookUpEdit_PazireshType.Properties.ValueMember = "RoomPazireshTypeId";
            if (ds_RoomPazireshType.Tables["RoomPazireshType"].Rows.Count > 0)
            {
                lookUpEdit_PazireshType.EditValue = ds_RoomPazireshType.Tables["RoomPazireshType"].Rows[0]["RoomPazireshTypeId"];
            }
            ds_RoomPazireshType = null;
            _Error = false;
        }

        public RoomPazireshPricingForm(RoomPazireshPricingDATA myData)
        {
            InitializeComponent();
            m_RoomPazireshTypeDA = new RoomPazireshTypeDA();
            Text = "اصلاح قیمت گذاری اتاق بر حسب نوع پذیرش";
            // The caller's object is used directly, so a confirmed change lands in it without any
            // copy step.
            my_RoomPazireshPricingData = myData;
            my_RoomPazireshPricingData.RoomNumber = myData.RoomNumber;
            my_RoomPazireshPricingData.TheRoom = myData.TheRoom;

            textEdit_RoomNumber.Text = myData.RoomNumber;
            textEdit_OldPrice.EditValue = myData.TheRoom.RoomPriceInOneDay;

            var ds_RoomPazireshType = new DataSet();
            ds_RoomPazireshType = m_RoomPazireshTypeDA.FindAllRoomPazireshType(" where ( RoomPazireshTypeId <>1)  ");
            lookUpEdit_PazireshType.Properties.DataSource = ds_RoomPazireshType.Tables["RoomPazireshType"];
            lookUpEdit_PazireshType.Properties.DisplayMember = "RoomPazireshTypeName";
            lookUpEdit_PazireshType.Properties.ValueMember = "RoomPazireshTypeId";

            lookUpEdit_PazireshType.EditValue = myData.RoomPazireshTypeId;
            // Locks the type of an existing record; simpleButton_PazireshType_Click checks
            // Enabled, so the list dialog cannot change it either.
            lookUpEdit_PazireshType.Enabled = false;
            ds_RoomPazireshType = null;

            // Prefills the stored price; confirm still rejects it if it is zero.
            textEdit_NewPrice.EditValue = myData.Price;
            _Error = false;
        }

        /// <summary>
        ///     Shuroue Frem
        /// </summary>
        private void RoomPazireshPricingForm_Load(object sender, EventArgs e)
        {
            // TopMost is set only when "TopMost" is found after the first character of _Kit; a
            // match at index 0 returns 0 and is ignored.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }
        /// <summary>
        ///     Landevan Etella'at
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Reset first so an earlier failure does not block a now-valid close.
            _Error = false;
            // Checks stop at the first failure; a null type returns before the price is read,
            // leaving the data object unchanged.
            if (lookUpEdit_PazireshType.EditValue == null || Convert.ToInt32(lookUpEdit_PazireshType.EditValue) == 1)
            {
                dxErrorProvider1.SetError(lookUpEdit_PazireshType, "لطفا نوع پذیرش را تعریف نمایید");
                _Error = true;
                return;
            }

            // Zero counts as missing; a new record starts from the designer's "0".
            if (Convert.ToDecimal(textEdit_NewPrice.EditValue) == decimal.Zero)
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_NewPrice, "لطفا قیمت فروش را وارد کنید ");
                return;
            }

            // Reached only when both checks passed.
            my_RoomPazireshPricingData.RoomPazireshTypeId = Convert.ToInt32(lookUpEdit_PazireshType.EditValue);
            my_RoomPazireshPricingData.Price = Convert.ToDecimal(textEdit_NewPrice.EditValue);
        }

        /// <summary>
        ///     Chec Nakardan Tegheyerat
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets the close that follows proceed even after a failed confirm.
            _Error = false;
        }

        /// <summary>
        ///     Checke Nahaii Tegheyrat
        /// </summary>
        private void RoomPazireshPricingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks the close while validation failed, then resets the flag so it affects only
            // this close attempt.
            e.Cancel = _Error;
            _Error = false;
        }

        private void textEdit_NewPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (8) reach the editor; minus signs, separators and other
            // keys are swallowed.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
        private void lookUpEdit_PazireshType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) is left to the editor; any other key is suppressed and opens the type
            // list dialog instead of typing.
            if (e.KeyChar == (char)13)
                return;
            e.Handled = true;
            PazireshTypeButtonClick();
        }
        private void simpleButton_PazireshType_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_PazireshType.Enabled)
            {
                PazireshTypeButtonClick();
            } }

        private void PazireshTypeButtonClick()
        {
            var theForm = new RoomPazireshTypeList(true);
            // The list is reloaded whatever the dialog returns, so types changed there show up; on
            // OK the chosen type is selected.
            if (theForm.ShowDialog() == DialogResult.OK)
            {
                var ds_RoomPazireshType = new DataSet();
                ds_RoomPazireshType = m_RoomPazireshTypeDA.FindAllRoomPazireshType("  where ( RoomPazireshTypeId <>1) ");
                lookUpEdit_PazireshType.Properties.DataSource = ds_RoomPazireshType.Tables["RoomPazireshType"];
                lookUpEdit_PazireshType.Properties.DisplayMember = "RoomPazireshTypeName";
                lookUpEdit_PazireshType.Properties.ValueMember = "RoomPazireshTypeId";
                if (ds_RoomPazireshType.Tables["RoomPazireshType"].Rows.Count > 0)
                {
                    // The dialog's selected id is used, guarded only by the reloaded list being
                    // non-empty.
                    lookUpEdit_PazireshType.EditValue = theForm.RoomPazireshType_Data.RoomPazireshTypeId;
                }
                ds_RoomPazireshType = null;

                return;
            }

            // On any result other than OK the first row is selected, replacing whatever type was
            // chosen before.
            var dsRoomTypeGroup = new DataSet();
            dsRoomTypeGroup = m_RoomPazireshTypeDA.FindAllRoomPazireshType("  where ( RoomPazireshTypeId <>1) ");
            lookUpEdit_PazireshType.Properties.DataSource = dsRoomTypeGroup.Tables["RoomPazireshType"];
            lookUpEdit_PazireshType.Properties.DisplayMember = "RoomPazireshTypeName";
            lookUpEdit_PazireshType.Properties.ValueMember = "RoomPazireshTypeId";
            if (dsRoomTypeGroup.Tables["RoomPazireshType"].Rows.Count > 0)
            {
                lookUpEdit_PazireshType.EditValue = dsRoomTypeGroup.Tables["RoomPazireshType"].Rows[0]["RoomPazireshTypeId"];
            }
            dsRoomTypeGroup = null;
        }
        private void lookUpEdit_PazireshType_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs on every popup, so columns are rebuilt from the current DataSource after a
            // reload has replaced it.
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                // Ensures all the columns are auto-generated these are the columns from the list source.
                edit.Properties.PopulateColumns();

                // Add the columns you want to hide here.
                edit.Properties.Columns["RoomPazireshTypeId"].Visible = false;
                // Add Display Text for columns with persian text
                edit.Properties.Columns["RoomPazireshTypeName"].Caption = @"نام نوع پذیرش";
            }
        }
    }
}
