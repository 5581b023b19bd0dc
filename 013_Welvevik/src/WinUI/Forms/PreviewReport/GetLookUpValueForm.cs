/*
 * Lets the user pick one item from a list and returns its key: each constructor binds a DataSet
 * table or a DTO list to the lookup editor, sets the display and value members and preselects the
 * first entry. QueryPopUp rebuilds the drop-down columns whenever it opens. The confirm click
 * copies the choice into myValue and myValueSTR and sets _Error when nothing is chosen, which
 * makes FormClosing keep the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;


namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class GetLookUpValueForm : Welvevik.WinUI.Forms.MySimpleBaseFixedForm
    {
        private SetupNetDA m_SetupNetDA ;

        private string myTable;

        public int myValue;

        public string myValueSTR;

        private string myValuMember;

        private bool _Error;

        private int flag;




        /// <summary>
        /// Tables[myTable] is null when the DataSet has no table of that name, and reading Rows
        /// then throws. Only a non-empty table gets a preselection, taken from the first row's
        /// value-member column.
        /// </summary>
        public GetLookUpValueForm(string myLableCaption, DataSet myds, string my_Table, string _DisplayMember, string _ValuMember)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
           
            Text = "";
            flag = 0;
            myValuMember = _ValuMember;
            myTable = my_Table;

            labelControl_MyValue.Text = myLableCaption;           
            lookUpEdit_MyValue.Properties.DataSource = myds.Tables[myTable];
            lookUpEdit_MyValue.Properties.DisplayMember = _DisplayMember;
            lookUpEdit_MyValue.Properties.ValueMember = myValuMember;
            if (myds.Tables[myTable].Rows.Count >0)
            {
                lookUpEdit_MyValue.EditValue = myds.Tables[myTable].Rows[0][myValuMember];
            }
        }

        /// <summary>
        /// The preselected id is read from SarfaslId whatever _ValuMember says, so it matches an
        /// item only when _ValuMember names that property; the other list constructors do the same
        /// with their own id property.
        /// </summary>
        public GetLookUpValueForm(string myLableCaption, List<SarfaslSimpleDTO> myds, string my_Table, string _DisplayMember, string _ValuMember)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();

            Text = "";
            flag = 1;
            myValuMember = _ValuMember;
            myTable = my_Table;

            labelControl_MyValue.Text = myLableCaption;
            lookUpEdit_MyValue.Properties.DataSource = myds;
            lookUpEdit_MyValue.Properties.DisplayMember = _DisplayMember;
            lookUpEdit_MyValue.Properties.ValueMember = myValuMember;
            if (myds.Count > 0)
            {
                lookUpEdit_MyValue.EditValue = myds[0].SarfaslId;
            }
        }
        

        public GetLookUpValueForm(string myLableCaption, List<AllSubMainDTO> myds, string my_Table, string _DisplayMember, string _ValuMember)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();

            Text = "";            
            myValuMember = _ValuMember;
            myTable = my_Table;

            labelControl_MyValue.Text = myLableCaption;
            lookUpEdit_MyValue.Properties.DataSource = myds;
            lookUpEdit_MyValue.Properties.DisplayMember = _DisplayMember;
            lookUpEdit_MyValue.Properties.ValueMember = myValuMember;
            if (myds.Count > 0)
            {
                lookUpEdit_MyValue.EditValue = myds[0].ProductSubGroupId;
            }
        }


        public GetLookUpValueForm(string myLableCaption, List<CustomerSimpleDTO> myds, string my_Table, string _DisplayMember, string _ValuMember)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();

            Text = "";
            myValuMember = _ValuMember;
            myTable = my_Table;

            labelControl_MyValue.Text = myLableCaption;
            lookUpEdit_MyValue.Properties.DataSource = myds;
            lookUpEdit_MyValue.Properties.DisplayMember = _DisplayMember;
            lookUpEdit_MyValue.Properties.ValueMember = myValuMember;
            if (myds.Count > 0)
            {
                lookUpEdit_MyValue.EditValue = myds[0].CustomerId;
            }
        }

        public GetLookUpValueForm(string myLableCaption, List<Welvevik.MODEL.DTO.BranchSefareshSimpleDTO> myds, string my_Table, string _DisplayMember, string _ValuMember)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();

            Text = "";
            myValuMember = _ValuMember;
            myTable = my_Table;

            labelControl_MyValue.Text = myLableCaption;
            lookUpEdit_MyValue.Properties.DataSource = myds;
            lookUpEdit_MyValue.Properties.DisplayMember = _DisplayMember;
            lookUpEdit_MyValue.Properties.ValueMember = myValuMember;
            if (myds.Count > 0)
            {
                lookUpEdit_MyValue.EditValue = myds[0].BranchSefareshId;
            }
        }
        private void GetLookUpValueForm_Load(object sender, EventArgs e)
        {
            // TopMost is set only when "TopMost" occurs in SplashForm._Kit at an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }


        /// <summary>
        /// PopulateColumns runs on every open, so the columns are rebuilt from the data source and
        /// the value-member column has to be hidden again each time; only the SanadDT table keeps
        /// it visible.
        /// </summary>
        private void lookUpEdit_MyValue_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit le)
            {
                le.Properties.PopulateColumns();

                switch (myTable)
                {
                    case "SanadDT":
                         break;
                     default:
                        le.Properties.Columns[myValuMember].Visible = false;
                        break;
                }

            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // A null EditValue marks the error but does not return, so the two values below are
            // still written.
            _Error = false;
            if (lookUpEdit_MyValue.EditValue == null)
            {
                _Error = true;
                dxErrorProvider1.SetError(lookUpEdit_MyValue, "لطفا مقداری را انتخاب نمایید");
            }
            // Convert.ToInt32(null) gives 0, so an empty choice leaves myValue at 0, while a value
            // member holding non-numeric text throws here. myValueSTR takes the displayed text,
            // not the key.
            myValue = Convert.ToInt32(lookUpEdit_MyValue.EditValue);
            myValueSTR = lookUpEdit_MyValue.Text;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing the flag here lets cancel close the form even after a failed confirm.
            _Error = false;
        }

        private void GetLookUpValueForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failed confirm cancels one close attempt; the flag is then cleared so the next
            // attempt closes unless confirm fails again.
            e.Cancel = _Error;
            _Error = false;
        }

    }
}
