/*
 * Lets the user choose which comment is assigned to one numbered button on a comment-menu tab. The
 * constructor loads every comment into the lookup, then looks for an existing item for this menu
 * and button. If it finds one it fills the fields from it; otherwise it defaults to active and the
 * first comment. Confirm builds myRestInvoiceCommentMenuItemDATA from the fields, and Delete sets
 * DelClick and closes. Picking a comment from the list dialog, or changing the lookup, refills the
 * short-name box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class RestMenuItemCommentForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Result of the confirm button. It is set to null when no comment is selected.
        /// </summary>
        public RestInvoiceCommentMenuItemDATA myRestInvoiceCommentMenuItemDATA;

        /// <summary>
        /// The tab being edited; its RestInvoiceCommentMenuId filters the item query and is copied
        /// into the result.
        /// </summary>
        private RestInvoiceCommentMenuDATA myRestInvoiceCommentMenuDATA;

        private readonly RestInvoiceCommentMenuItemDA m_RestInvoiceCommentMenuItemDA;

        private readonly RestInvoiceCommentDA m_RestInvoiceCommentDA;

        /// <summary>
        /// Holds the comment most recently fetched by id or returned from the list dialog.
        /// </summary>
        private RestInvoiceCommentDATA RestInvoiceComment;

        private int myButtonNo;

        /// <summary>
        /// Becomes true only after the user answers Yes to the delete prompt.
        /// </summary>
        public bool DelClick;

        /// <summary>
        /// Set when the short name is blank on confirm, and cleared by the cancel button.
        /// </summary>
        private bool _Error;

        public RestMenuItemCommentForm(RestInvoiceCommentMenuDATA myRestInvoiceCommentMenu, int _ButtonNo)
        {
            InitializeComponent();
            m_RestInvoiceCommentMenuItemDA = new RestInvoiceCommentMenuItemDA();
            m_RestInvoiceCommentDA = new RestInvoiceCommentDA();
            RestInvoiceComment = new RestInvoiceCommentDATA();

            myRestInvoiceCommentMenuDATA = myRestInvoiceCommentMenu;
            myButtonNo = _ButtonNo;//کدعمومی دکمه
            Text = @"عناوین توضیحات منو";
            groupControl_Menu.Text = @"سربرگ " + myRestInvoiceCommentMenuDATA.TabName;



            DataSet _dataset = new DataSet();
            // The "RestInvoiceComment" table supplies the lookup's display column
            // "RestInvoiceComment" and its key "RestInvoiceCommentId".
            _dataset = m_RestInvoiceCommentDA.FindAllRestInvoiceComment();
            lookUpEdit_CommentName.Properties.DataSource = _dataset.Tables["RestInvoiceComment"];
            lookUpEdit_CommentName.Properties.DisplayMember = "RestInvoiceComment";
            lookUpEdit_CommentName.Properties.ValueMember = "RestInvoiceCommentId";


            

            // The filter is built by string concatenation from the menu id and button number, and
            // only the first match is used.
            IList<RestInvoiceCommentMenuItemDTO> RestInvoiceCommentMenuItemDTOs = m_RestInvoiceCommentMenuItemDA.FindDTO(" Where (RestInvoiceCommentMenuId=" + myRestInvoiceCommentMenuDATA.RestInvoiceCommentMenuId + " ) AND ( ButtonNo=" + _ButtonNo + " )");
            if (RestInvoiceCommentMenuItemDTOs.Count > 0)
            {
                // The short name is assigned after EditValue on purpose. Setting EditValue can
                // raise EditValueChanged, which overwrites the short name with the display text,
                // so the stored short name must come second.
                lookUpEdit_CommentName.EditValue = RestInvoiceCommentMenuItemDTOs[0].RestInvoiceCommentId;
                textEdit_CommentMinName.EditValue = RestInvoiceCommentMenuItemDTOs[0].CommentMinName;

                checkEdit_IsActive.Checked = RestInvoiceCommentMenuItemDTOs[0].IsActive;
            }
            else
            {
                // With no saved item, the form defaults to active and preselects the first
                // comment, whose full text seeds the short name.
                checkEdit_IsActive.Checked = true;

                if (_dataset.Tables["RestInvoiceComment"].Rows.Count > 0)
                {
                    lookUpEdit_CommentName.EditValue = _dataset.Tables["RestInvoiceComment"].Rows[0]["RestInvoiceCommentId"];
                    RestInvoiceComment = m_RestInvoiceCommentDA.GetById(Convert.ToInt32(lookUpEdit_CommentName.EditValue));
                    textEdit_CommentMinName.EditValue = RestInvoiceComment.RestInvoiceComment;
                }
            }

            _dataset = null;

        }

        private void RestMenuItemCommentForm_Load(object sender, EventArgs e)
        {
            lookUpEdit_CommentName.Select();

            // The form stays on top when SplashForm._Kit contains "TopMost" after its first
            // character, because the test is IndexOf > 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            { TopMost = true; }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            myRestInvoiceCommentMenuItemDATA = new RestInvoiceCommentMenuItemDATA();

            // A null EditValue means no comment could be selected, for example when the comment
            // table is empty.
            if (lookUpEdit_CommentName.EditValue == null)
            {
                XtraMessageBox.Show(this, "هیچ توضیحی تعریف نشده است ");
                myRestInvoiceCommentMenuItemDATA = null;
                return;
            }

            myRestInvoiceCommentMenuItemDATA.RestInvoiceCommentMenuId = myRestInvoiceCommentMenuDATA.RestInvoiceCommentMenuId;
            myRestInvoiceCommentMenuItemDATA.CommentMinName = Convert.ToString(textEdit_CommentMinName.EditValue);
            myRestInvoiceCommentMenuItemDATA.RestInvoiceCommentId = Convert.ToInt32(lookUpEdit_CommentName.EditValue);
            myRestInvoiceCommentMenuItemDATA.IsActive = checkEdit_IsActive.Checked;

            // This check runs after the result is filled. A blank short name therefore leaves a
            // populated result with _Error set to true.
            if (Convert.ToString(textEdit_CommentMinName.EditValue).Trim() == "")
            {
                XtraMessageBox.Show(this, "نام اختصاری توضیح نمی تواند خالی باشد");
                _Error = true;
                return;
            }
        }

        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, "آیا میخواهید به دکمه فشرده شده ، توضیحی اختصاص نیابد ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                DelClick = true;
                Close();
            }
        }

        private void lookUpEdit_ProductName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through to the editor. Any other key is swallowed and opens the list
            // dialog instead of typing.
            if (e.KeyChar == (char)Keys.Enter)
            { return; }
            e.Handled = true;
            RestInvoiceCommentButtonClick();
        }

        private void simpleButton_ProductName_Click(object sender, EventArgs e)
        {
            RestInvoiceCommentButtonClick();
        }

        private void RestInvoiceCommentButtonClick()
        {
            RestInvoiceCommentList RestInvoiceCommentListOBJ = new RestInvoiceCommentList(true);
            if (RestInvoiceCommentListOBJ.ShowDialog() == DialogResult.OK)
            {
                RestInvoiceComment = RestInvoiceCommentListOBJ.RestInvoiceComment_Data;


                if (RestInvoiceComment != null)
                {
                    // The data source is reloaded so that comments added inside the list dialog
                    // appear in the lookup before the returned id is selected.
                    DataSet _dataset = new DataSet();
                    _dataset = m_RestInvoiceCommentDA.FindAllRestInvoiceComment();
                    lookUpEdit_CommentName.Properties.DataSource = _dataset.Tables["RestInvoiceComment"];
                    lookUpEdit_CommentName.Properties.DisplayMember = "RestInvoiceComment";
                    lookUpEdit_CommentName.Properties.ValueMember = "RestInvoiceCommentId";

                    _dataset = null;

                    lookUpEdit_CommentName.EditValue = RestInvoiceComment.RestInvoiceCommentId;
                    textEdit_CommentMinName.EditValue = RestInvoiceComment.RestInvoiceComment;
                }
            }
            else
            {
                // When the dialog is not confirmed, the lookup is reloaded and reset to the first
                // comment, replacing the previous selection.
                DataSet _DataSet = new DataSet();
                _DataSet = m_RestInvoiceCommentDA.FindAllRestInvoiceComment();
                lookUpEdit_CommentName.Properties.DataSource = _DataSet.Tables["RestInvoiceComment"];
                lookUpEdit_CommentName.Properties.DisplayMember = "RestInvoiceComment";
                lookUpEdit_CommentName.Properties.ValueMember = "RestInvoiceCommentId";

                if (_DataSet.Tables["RestInvoiceComment"].Rows.Count > 0)
                {
                    lookUpEdit_CommentName.EditValue = _DataSet.Tables["RestInvoiceComment"].Rows[0]["RestInvoiceCommentId"];
                }

                _DataSet = null;

                // This runs only when a row exists, so GetById gets a real id whose text becomes
                // the short name.
                if (lookUpEdit_CommentName.EditValue != null)
                {
                    RestInvoiceComment = m_RestInvoiceCommentDA.GetById(Convert.ToInt32(lookUpEdit_CommentName.EditValue));
                    textEdit_CommentMinName.EditValue = RestInvoiceComment.RestInvoiceComment;
                }

            }
            // Disposed on both branches once its result has been read.
            RestInvoiceCommentListOBJ.Dispose();
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void lookUpEdit_CommentName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = (sender as LookUpEdit);
            if (edit != null)
            {
                // Columns are rebuilt on every popup, then the id column is hidden and the name
                // column gets a caption.
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["RestInvoiceCommentId"].Visible = false;
                edit.Properties.Columns["RestInvoiceComment"].Caption = "نام توضیح";
            }
        }

        private void lookUpEdit_CommentName_EditValueChanged(object sender, EventArgs e)
        {
            // Any change of selection copies the shown comment text into the short-name box,
            // overwriting what was typed.
            textEdit_CommentMinName.EditValue = (lookUpEdit_CommentName).Text;
        }
    }
}
