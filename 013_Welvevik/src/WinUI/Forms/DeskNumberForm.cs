/*
 * Collects a serving location, a place number and a guest count in a small dialog and leaves them
 * in public fields. Both constructors load the locations from
 * RestInvoiceLocationDA.FindAllLocation into the lookup and preselect one. The confirm handler
 * validates the input and copies it into myDeskNumber, myLocationId and FewGuest. The private
 * _Error flag is shared with FormClosing and decides whether a close goes through. The "..."
 * button, or typing in the lookup, opens RestInvoiceLocationList, after which the lookup is
 * reloaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class DeskNumberForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// These three fields are set only by a confirm click whose conversions succeed; otherwise
        /// they keep their defaults or earlier values.
        /// </summary>
        public decimal myDeskNumber;
        public int myLocationId;
        public int FewGuest;
        private RestInvoiceLocationDA m_RestInvoiceLocationDA;
        /// <summary>
        /// Preselects the first location row if the table has any, starts both numbers at 0 and
        /// puts focus on the place number.
        /// </summary>
        public DeskNumberForm()
        {
            InitializeComponent();
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            this.Text = @"انتخاب مکان سرو غذا";
            var mydataset = new DataSet();
            mydataset = m_RestInvoiceLocationDA.FindAllLocation();
            lookUpEdit_Location.Properties.DataSource = mydataset.Tables["RestInvoiceLocation"];
            lookUpEdit_Location.Properties.DisplayMember = "LocationName";
            lookUpEdit_Location.Properties.ValueMember = "LocationId";
            // With an empty table no location is selected, so a later confirm stops at the
            // missing-location check.
            if (mydataset.Tables["RestInvoiceLocation"].Rows.Count > 0)
            {
                lookUpEdit_Location.EditValue = mydataset.Tables["RestInvoiceLocation"].Rows[0]["LocationId"];
            }
            textEdit_DeskNumber.EditValue = 0;
            textEdit_FewGuest.EditValue = 0;
            textEdit_DeskNumber.Select();
            
            
            
        }
        /// <summary>
        /// A locationId of 0 or less falls back to the first row, as in the parameterless
        /// constructor; the given place number and guest count are shown as passed.
        /// </summary>
        public DeskNumberForm(int locationId , decimal deskNumber , int fewGuest)
        {
            InitializeComponent();
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            this.Text = @"انتخاب مکان سرو غذا";
            var mydataset = new DataSet();
            mydataset = m_RestInvoiceLocationDA.FindAllLocation();
            lookUpEdit_Location.Properties.DataSource = mydataset.Tables["RestInvoiceLocation"];
            lookUpEdit_Location.Properties.DisplayMember = "LocationName";
            lookUpEdit_Location.Properties.ValueMember = "LocationId";
            if (locationId > 0)
                lookUpEdit_Location.EditValue = locationId;
            else if (mydataset.Tables["RestInvoiceLocation"].Rows.Count > 0)
            {
                lookUpEdit_Location.EditValue = mydataset.Tables["RestInvoiceLocation"].Rows[0]["LocationId"];
                
            }

            textEdit_DeskNumber.EditValue = deskNumber;
            textEdit_FewGuest.EditValue = fewGuest;
            textEdit_DeskNumber.Select();
        }
        private bool _Error;
        private int _Flag; 
        private void DeskNumberForm_Load(object sender, EventArgs e)
        {
            // The dialog is made topmost when "TopMost" appears in SplashForm._Kit after its first
            // character.
            if(SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0 ) this.TopMost = true;  
        }
        private void textEdit_FewGuest_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits (char.IsNumber also accepts non-ASCII digits) and backspace (code 8)
            // reach the box; every other typed key is dropped.
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
                e.Handled = true;
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (lookUpEdit_Location.EditValue == null)
            {
                _Error = true;
                dxErrorProvider1.SetError(lookUpEdit_Location, @"لطفا ، مکان سرو غذا را انتخاب کنید ");
                return;
            }
            // A guest count is required only when the current user's FewGuest flag is set, and 0
            // counts as missing.
            if (HomePageForm.CurrentUser_Data.FewGuest && Convert.ToInt32(textEdit_FewGuest.EditValue) == 0)
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_FewGuest, @"لطفا ، تعداد مهمان را وارد نمایید ");
                return;
            }
            // A conversion failure shows the message and sets _Error, so the dialog stays open.
            try
            {
                myDeskNumber = Convert.ToDecimal( textEdit_DeskNumber.EditValue);
                myLocationId = Convert.ToInt32(lookUpEdit_Location.EditValue);
                FewGuest = Convert.ToInt32(textEdit_FewGuest.EditValue);
            }
            catch (Exception ex)
            {
                _Error = true;
                XtraMessageBox.Show(this,ex.Message);

            }
            
        }
        /// <summary>
        /// Closing is cancelled while _Error is true, so a failed validation in the confirm handler
        /// keeps the dialog open; the flag is then cleared, so the close box still closes it, and
        /// the cancel handler clears _Error first so cancelling always closes.
        /// </summary>
        private void DeskNumberForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing _Error here lets the close that follows go through even after a failed
            // confirm.
            _Error = false;
            
        }

        private void textEdit_DeskNumber_EditValueChanged(object sender, EventArgs e)
        {
            // An emptied box becomes 0, so later Convert calls see a number. Setting 0 raises this
            // event again, but the value is no longer empty, so it stops there.
            if (Convert.ToString(textEdit_DeskNumber.EditValue) == "") textEdit_DeskNumber.EditValue = 0;
        }
        private void textEdit_FewGuest_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_FewGuest.EditValue) == "") textEdit_FewGuest.EditValue = 0;
        }

        private void lookUpEdit_Location_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookUpEditor = sender as LookUpEdit;
            if (lookUpEditor != null)
            {
                // Columns are rebuilt from the current data source at each popup, so they match
                // the table even after a reload; LocationId is then hidden and LocationName gets a
                // caption.
                lookUpEditor.Properties.PopulateColumns();
                lookUpEditor.Properties.Columns["LocationId"].Visible = false;
                lookUpEditor.Properties.Columns["LocationName"].Caption = "نام مکان سرو";
            }
            
        }
        private void lookUpEdit_Location_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only users with the Location or SuperVisor right get this behaviour. For them Enter
            // keeps its usual handling and any other key opens the location list instead of
            // typing.
            if (!HomePageForm.CurrentUser_Data.Location && !HomePageForm.CurrentUser_Data.SuperVisor) return;
            if (e.KeyChar == '\r') return;
            e.Handled = true;
            LocationButtonClick();
        }
        private void simpleButton_Location_Click(object sender, EventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.Location && !HomePageForm.CurrentUser_Data.SuperVisor) return;
            // A disabled lookup makes the button do nothing, even for permitted users.
            if (!lookUpEdit_Location.Enabled) return;
            LocationButtonClick();
        }
        private void LocationButtonClick()
        {
            // The current selection is saved first, because the data source is replaced below.
            var selectedLocationId = lookUpEdit_Location.EditValue;
            var myForm = new RestInvoiceLocationList(true);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                var myDataSet = new DataSet();
                myDataSet = m_RestInvoiceLocationDA.FindAllLocation();
                lookUpEdit_Location.Properties.DataSource = myDataSet.Tables["RestInvoiceLocation"];
                lookUpEdit_Location.Properties.DisplayMember = "LocationName";
                lookUpEdit_Location.Properties.ValueMember = "LocationId";
                if (myDataSet.Tables["RestInvoiceLocation"].Rows.Count > 0)
                {
                    // A location picked in the list (LocationId > 0) wins; otherwise the earlier
                    // selection is restored. If the reloaded table is empty the selection is
                    // cleared.
                    if (myForm.my_RestInvoiceLocationDATA.LocationId > 0)
                        lookUpEdit_Location.EditValue = myForm.my_RestInvoiceLocationDATA.LocationId;

                    else
                    {
                        lookUpEdit_Location.EditValue = selectedLocationId;
                       
                    }
                }
                else
                {
                    lookUpEdit_Location.EditValue = null;
                    
                }
            }
            else
            {
                // The list is reloaded on cancel too, because locations may have been edited
                // there. The earlier selection is kept, or cleared when no rows remain.
                var myDataSet = new DataSet();
                myDataSet = m_RestInvoiceLocationDA.FindAllLocation();
                lookUpEdit_Location.Properties.DataSource = myDataSet.Tables["RestInvoiceLocation"];
                lookUpEdit_Location.Properties.DisplayMember = "LocationName";
                lookUpEdit_Location.Properties.ValueMember = "LocationId";
                if (myDataSet.Tables["RestInvoiceLocation"].Rows.Count > 0)
                    lookUpEdit_Location.EditValue = selectedLocationId;
                else lookUpEdit_Location.EditValue = null;
            }
        }
        private void textEdit_DeskNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the guest count box: digits and backspace only.
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
                e.Handled = true;
        }
    }
}
