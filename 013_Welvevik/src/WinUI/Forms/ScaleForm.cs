/*
 * Creates or edits one scale record (ID, IP address, model) and saves it through
 * m_MizanNetScaleDA. The parameterless constructor starts in new-entry mode with cleared fields.
 * The other constructor loads a given record and locks the ID editor. Both buttons run the same
 * checks (duplicate ID in new mode only, non-empty IP), map the combo index to a ModelID code,
 * then insert or update and reload the ScaleList grid in the background; Taeed resets the form for
 * another entry, Enseraf closes it. The navigation overrides move focus in the ScaleList grid,
 * reload the focused record by its ScaleID and switch to edit mode.
 */
using DevExpress.XtraBars;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ScaleForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Used for the duplicate lookup, insert, update, reloading a record by ID, and filling the
        /// grid.
        /// </summary>
        private readonly MizanNetScaleDA m_MizanNetScaleDA;
        /// <summary>
        /// Record the editors are copied into on save; Taeed replaces it with a fresh instance
        /// after each save.
        /// </summary>
        private MizanNetScaleDATA MizanNetScale_DATA;

        /// <summary>
        /// Both button handlers skip saving while this is true, without showing a message.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True selects the duplicate-ID check and Insert; false selects Update keyed by
        /// _OldScaleID. Navigation sets it false, and a successful update sets it back to true.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// ID the record had when loaded, passed to Update as the key, because ScaleID itself is
        /// overwritten from the editor before saving.
        /// </summary>
        private int _OldScaleID;

        public ScaleForm()
        {
            InitializeComponent();
            NewMode = true;
            MizanNetScale_DATA = new MizanNetScaleDATA();
            m_MizanNetScaleDA = new MizanNetScaleDA();
            Text = "معرفی ترازوی جدید";


            // Defaults: ID 20 (the spin editor's minimum, range 20 to 29), empty IP, first model.
            ClearMyForm();

            spinEdit_ScaleId.Select();




        }
        /// <summary>
        /// Edit mode for an existing record.
        /// </summary>
        public ScaleForm(MizanNetScaleDATA myMizanNetScaleDATA)
        {
            InitializeComponent();
            NewMode = false;
            m_MizanNetScaleDA = new MizanNetScaleDA();
            MizanNetScale_DATA = myMizanNetScaleDATA;
            _OldScaleID = myMizanNetScaleDATA.ScaleID;
            Text = "اصلاح شماره ترازو";



            FillForm(MizanNetScale_DATA);


            // The ID cannot be changed while editing; FillForm also disables it.
            spinEdit_ScaleId.Enabled = false;
            spinEdit_ScaleId.Select();


        }


        /// <summary>
        /// Model codes 10, 20 and 30 map to combo indices 0, 1 and 2; any other code shows index 0.
        /// For example, ModelID 20 selects "DIGI RM-60", and ModelID 40 falls back to "DIGI
        /// SM-100".
        /// </summary>
        private void FillForm(MizanNetScaleDATA myMizanNetScaleDATA)
        {
            spinEdit_ScaleId.Value = myMizanNetScaleDATA.ScaleID;
            textEdit_ScaleIP.Text = myMizanNetScaleDATA.ScaleIP;
            spinEdit_ScaleId.Enabled = false;






            switch (myMizanNetScaleDATA.ModelID)
            {
                case 10:
                    comboBoxEdit_ModelId.SelectedIndex = 0;
                    break;
                case 20:
                    comboBoxEdit_ModelId.SelectedIndex = 1;
                    break;
                case 30:
                    comboBoxEdit_ModelId.SelectedIndex = 2;
                    break;
                default:
                    comboBoxEdit_ModelId.SelectedIndex = 0;
                    break;
            }
            _OldScaleID = myMizanNetScaleDATA.ScaleID;

        }
        /// <summary>
        /// Re-enables the ID editor, because FillForm and the edit constructor disable it.
        /// </summary>
        private void ClearMyForm()
        {
            spinEdit_ScaleId.Enabled = true;
            spinEdit_ScaleId.Value = 20;
            textEdit_ScaleIP.Text = "";
            comboBoxEdit_ModelId.SelectedIndex = 0;


        }






        /// <summary>
        /// The comparison is &gt; 0, so "TopMost" only counts when it appears after the first
        /// character of _Kit.
        /// </summary>
        private void ScaleForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;

        }





        /// <summary>
        /// Saves and keeps the form open for the next scale.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {


            // FindDTO runs first in the && expression, so the lookup is also made in edit mode,
            // but only new mode rejects a match. For example, with ID 23 already stored, a new
            // entry of 23 shows the message and stops.
            if (m_MizanNetScaleDA.FindDTO(" where ScaleID='" + Convert.ToInt32(spinEdit_ScaleId.Value) + "'").Count > 0 && NewMode)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("شماره ترازو تکراری است . شماره دیگری انتخاب نمائید", " ",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            // Only emptiness is checked here; the format is limited by the editor's regex mask.
            if (textEdit_ScaleIP.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("لصفا ، آی پی ترازو را وارد نمایید", " ",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            if (!_Error)
            {
                MizanNetScale_DATA.ScaleID = Convert.ToInt32(spinEdit_ScaleId.EditValue);
                MizanNetScale_DATA.ScaleIP = textEdit_ScaleIP.Text.Trim();
                // Reverse of FillForm's mapping; an index of -1 (nothing selected) falls to the
                // default, code 10.
                switch (comboBoxEdit_ModelId.SelectedIndex)
                {
                    case 0:
                        MizanNetScale_DATA.ModelID = 10;
                        break;
                    case 1:
                        MizanNetScale_DATA.ModelID = 20;
                        break;
                    case 2:
                        MizanNetScale_DATA.ModelID = 30;
                        break;
                    default:
                        MizanNetScale_DATA.ModelID = 10;
                        break;
                }

                // Every save through this form marks the scale as used.
                MizanNetScale_DATA.Used = 1;

                if (NewMode)
                {

                    m_MizanNetScaleDA.Insert(MizanNetScale_DATA);
                }



                else
                {
                    // Updates the row found by the old ID, then returns to insert mode so the next
                    // save creates a new record.
                    m_MizanNetScaleDA.Update(_OldScaleID, MizanNetScale_DATA);
                    NewMode = true;

                }
                // RefreshGrid is async void and is not awaited, so ClearMyForm runs before the
                // grid is reloaded.
                RefreshGrid();
                ClearMyForm();

                spinEdit_ScaleId.Enabled = true;
                // A fresh instance keeps the next entry from reusing the object that was just
                // saved.
                MizanNetScale_DATA = new MizanNetScaleDATA();

                spinEdit_ScaleId.Select();
            }
        }




        /// <summary>
        /// The query runs on the thread pool. The code after the await runs back on the UI thread,
        /// where it hides the loading panel and binds an array copy to the grid.
        /// </summary>
        private async void RefreshGrid()
        {
            var scales = await Task.Run(() =>
            {
                return GetMizanNetScale();
            });






            ScaleList.DvDataGridView.HideLoadingPanel();
            ScaleList.DvGridControl.DataSource = scales.ToArray();
            ScaleList.DvGridControl.ForceInitialize();
        }

        private System.Collections.Generic.IList<MODEL.DTO.ScaleDTO> GetMizanNetScale()
        {
            return m_MizanNetScaleDA.FindDTO(" ");
        }




        /// <summary>
        /// Runs the same checks and save as Taeed, then closes the form instead of clearing it. The
        /// grid reload started by RefreshGrid finishes after the close.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {



            if (m_MizanNetScaleDA.FindDTO(" where ScaleID='" + Convert.ToInt32(spinEdit_ScaleId.Value) + "'").Count > 0 && NewMode)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("شماره ترازو تکراری است . شماره دیگری انتخاب نمائید", " ",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            if (textEdit_ScaleIP.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("لصفا ، آی پی ترازو را وارد نمایید", " ",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            if (!_Error)
            {

                MizanNetScale_DATA.ScaleID = Convert.ToInt32(spinEdit_ScaleId.EditValue);
                MizanNetScale_DATA.ScaleIP = textEdit_ScaleIP.Text.Trim();
                switch (comboBoxEdit_ModelId.SelectedIndex)
                {
                    case 0:
                        MizanNetScale_DATA.ModelID = 10;
                        break;
                    case 1:
                        MizanNetScale_DATA.ModelID = 20;
                        break;
                    case 2:
                        MizanNetScale_DATA.ModelID = 30;
                        break;
                    default:
                        MizanNetScale_DATA.ModelID = 10;
                        break;
                }

                MizanNetScale_DATA.Used = 1;


                if (NewMode)
                {
                    m_MizanNetScaleDA.Insert(MizanNetScale_DATA);
                }

                else
                {
                    m_MizanNetScaleDA.Update(_OldScaleID, MizanNetScale_DATA);
                    NewMode = true;

                }
                RefreshGrid();

                Close();
            }
        }

        /// <summary>
        /// Same pattern in all four navigation handlers: move the grid focus, check that the
        /// focused handle is neither of two reserved values and is a data row, parse the ScaleID
        /// column's display text, fetch that record, and fill the form.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ScaleList.DvDataGridView.RowCount > 0)
            {
                // Edit mode is set before moving, so it stays set even when no data row ends up
                // focused.
                NewMode = false;
                ScaleList.DvDataGridView.MoveLast();

                int _Result = ScaleList.DvDataGridView.FocusedRowHandle;
                if ((_Result != int.MinValue) && (_Result != -2147483646))
                {
                    if (ScaleList.DvDataGridView.IsDataRow(_Result))
                    {
                        // The ID comes from displayed text, so the ScaleID column must display a
                        // plain integer for Convert.ToInt32 to succeed.
                        int _ID = Convert.ToInt32(ScaleList.DvDataGridView.GetRowCellDisplayText(ScaleList.DvDataGridView.FocusedRowHandle, ScaleList.DvDataGridView.Columns["ScaleID"]));
                        MizanNetScaleDATA ThisData = m_MizanNetScaleDA.GetByScaleId(_ID);
                        FillForm(ThisData);

                    }
                }
            }
        }
        /// <summary>
        /// At the first row, MovePrev leaves the focus there, so the same record is loaded again.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ScaleList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ScaleList.DvDataGridView.MovePrev();

                int _Result = ScaleList.DvDataGridView.FocusedRowHandle;
                if ((_Result != int.MinValue) && (_Result != -2147483646))
                {
                    if (ScaleList.DvDataGridView.IsDataRow(_Result))
                    {
                        int _ID = Convert.ToInt32(ScaleList.DvDataGridView.GetRowCellDisplayText(ScaleList.DvDataGridView.FocusedRowHandle, ScaleList.DvDataGridView.Columns["ScaleID"]));
                        MizanNetScaleDATA ThisData = m_MizanNetScaleDA.GetByScaleId(_ID);
                        FillForm(ThisData);


                    }
                }
            }
        }
        /// <summary>
        /// Jumps to the first grid row and loads it for editing.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ScaleList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ScaleList.DvDataGridView.MoveFirst();

                int _Result = ScaleList.DvDataGridView.FocusedRowHandle;
                if ((_Result != int.MinValue) && (_Result != -2147483646))
                {
                    if (ScaleList.DvDataGridView.IsDataRow(_Result))
                    {
                        int _ID = Convert.ToInt32(ScaleList.DvDataGridView.GetRowCellDisplayText(ScaleList.DvDataGridView.FocusedRowHandle, ScaleList.DvDataGridView.Columns["ScaleID"]));
                        MizanNetScaleDATA ThisData = m_MizanNetScaleDA.GetByScaleId(_ID);
                        FillForm(ThisData);
                    }
                }
            }
        }

        /// <summary>
        /// At the last row, MoveNext leaves the focus there, so the same record is loaded again.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ScaleList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ScaleList.DvDataGridView.MoveNext();

                int _Result = ScaleList.DvDataGridView.FocusedRowHandle;
                if ((_Result != int.MinValue) && (_Result != -2147483646))
                {
                    if (ScaleList.DvDataGridView.IsDataRow(_Result))
                    {
                        int _ID = Convert.ToInt32(ScaleList.DvDataGridView.GetRowCellDisplayText(ScaleList.DvDataGridView.FocusedRowHandle, ScaleList.DvDataGridView.Columns["ScaleID"]));
                        MizanNetScaleDATA ThisData = m_MizanNetScaleDA.GetByScaleId(_ID);
                        FillForm(ThisData);
                    }
                }
            }
        }


    }
}
