/*
 * Shows, for one branch order, a read-only grid comparing each product's ordered quantity with its
 * invoiced quantity, and keeps per-user window bounds and grid layout between sessions. The
 * constructor stores the order record, sets the caption and starts RefreshGrid. RefreshGrid builds
 * the rows with GetData on a worker thread, binds them, then applies column visibility and any
 * saved grid layout. Load restores the window bounds. FormClosed saves the grid layout and bounds
 * unless the restore-to-default button has just deleted them.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class DiffFewSefareshAndInvoicedForm : MyBasedSizableWithGridViewForm
    {
        BranchSefareshDA m_BranchSefareshDA;
        InvoiceDA m_InvoiceDA;
        SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Set only by the restore-to-default handler, so that FormClosed does not rewrite the
        /// layout files that handler has just deleted.
        /// </summary>
        bool _RestoreFormClick;
        int myGridIndicatorWidth = 0;
        /// <summary>
        /// Both paths include the current user's id, so each user keeps separate window-bounds and
        /// grid-layout files.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\DiffFewSefareshAndInvoicedFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\DiffFewSefareshAndInvoicedFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        BranchSefareshDATA BranchSefaresh_Data;
        public DiffFewSefareshAndInvoicedForm(BranchSefareshDATA _BranchSefaresh_Data)
        {
            InitializeComponent();
            m_BranchSefareshDA = new BranchSefareshDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            panelControl_Bottom.Visible = false;

            BranchSefaresh_Data = _BranchSefaresh_Data;
            Text = "گزارش اختلاف بین تعداد سفارش و تعداد فاکتور شده - سفارش شماره " + BranchSefaresh_Data.BranchSefareshNumber;
            // The setting's value is kept and later applied as the grid's row indicator width in
            // RefreshGrid.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // RefreshGrid is async void, so the constructor returns before the data arrives and
            // the grid is filled afterwards.
            RefreshGrid();
        }
        async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            // GetData runs off the UI thread; the controls are touched only after the await
            // resumes on the form's synchronization context.
            var _Data = await System.Threading.Tasks.Task.Run (()=> { return GetData();});
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = _Data.ToArray();
            gridControl1.ForceInitialize();
            // ProductId is hidden and also removed from the column chooser and filtering, so the
            // user cannot bring it back.
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // ProductFanniCode is hidden and locked unless _Kit contains that name; otherwise
                // it is made available in the column chooser and filter.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                }

                gridView1.ViewCaption = Text;
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show(this, ew.Message);
            }
        }
        List<DiffFewSefareshAndInvoicedDTO> GetData()
        {
            // Order rows come from the order's id and invoice rows from the order's
            // InvoiceIdInserting; the returned list is the order list with invoice-only rows
            // appended.
            List<DiffFewSefareshAndInvoicedDTO> _sefaresh = m_BranchSefareshDA.FindDiffFewSefareshAndInvoicedList(BranchSefaresh_Data.BranchSefareshId);
            List<DiffFewSefareshAndInvoicedDTO> _Invoice = m_InvoiceDA.FindDiffFewSefareshAndInvoicedList(BranchSefaresh_Data.InvoiceIdInserting);

            // For each order row, the first invoice row with the same ProductId decides the result
            // and stops the inner search.
            for (int i = 0; i < _sefaresh.Count; i++)
            {
                bool _Found = false;
                for (int j = 0; j < _Invoice.Count; j++)
                {
                    if (_sefaresh[i].ProductId == _Invoice[j].ProductId)
                    {
                        // When the counts are equal, FewDiff is not assigned.
                        if (_sefaresh[i].FewSefareshShodeh == _Invoice[j].FewFactorShodeh)
                        {
                            _sefaresh[i].ResultCopmare = "بدون تغییر";
                            _Found = true;
                            break;
                        }
                        else
                        {
                            if (_sefaresh[i].FewSefareshShodeh > _Invoice[j].FewFactorShodeh)
                            {
                                // Ordered more than invoiced: ordered 10 and invoiced 7 gives
                                // FewDiff 3.
                                _sefaresh[i].FewDiff = _sefaresh[i].FewSefareshShodeh - _Invoice[j].FewFactorShodeh;
                                _sefaresh[i].ResultCopmare = "کمتر فاکتور شده";
                                _Found = true;
                                break;
                            }
                            else
                            {
                                // Invoiced more than ordered: ordered 4 and invoiced 9 gives
                                // Math.Abs(-5), so FewDiff 5.
                                _sefaresh[i].FewDiff = Math.Abs(_sefaresh[i].FewSefareshShodeh - _Invoice[j].FewFactorShodeh);
                                _sefaresh[i].ResultCopmare = "بیشتر فاکتور شده";
                                _Found = true;
                                break;
                            }
                        }
                    }
                }
                if (_Found == false)
                {
                    // No invoice row matched, so the whole ordered count is the difference.
                    _sefaresh[i].FewDiff = _sefaresh[i].FewSefareshShodeh;
                    _sefaresh[i].ResultCopmare = "فاکتور نشده";
                }
            }
            // Second pass finds invoice rows whose product was never ordered.
            for (int i = 0; i < _Invoice.Count; i++)
            {
                bool _Found = false;
                // This scan covers rows already appended in this pass, so a later invoice row with
                // the same ProductId matches the appended row and is not added again.
                for (int j = 0; j < _sefaresh.Count; j++)
                {
                    if (_sefaresh[j].ProductId == _Invoice[i].ProductId)
                    {
                        _Found = true;
                        break;
                    }
                }
                if (_Found == false)
                {
                    DiffFewSefareshAndInvoicedDTO _DTO = _Invoice[i];
                    // An invoice-only row's difference is its whole invoiced count.
                    _DTO.FewDiff = _Invoice[i].FewFactorShodeh;
                    _DTO.ResultCopmare = "جدید فاکتور شده";
                    _sefaresh.Add(_DTO);
                }
            }
            return _sefaresh;
        }

        private void DiffFewSefareshAndInvoicedForm_Load(object sender, EventArgs e)
        {
            int tmpListLeft = 0, tmpListTop = 0, tmpListHeigth = 0, tmpListWidth = 0;
            ReadFromXML(mListLayout, out tmpListLeft, out tmpListTop, out tmpListHeigth, out tmpListWidth);
            // Saved bounds are applied only when both height and width are positive; a negative
            // left or top is clamped to 0.
            if (tmpListHeigth > 0 && tmpListWidth > 0)
            {
                Left = tmpListLeft < 0 ? 0 : tmpListLeft;
                Top = tmpListTop < 0 ? 0 : tmpListTop;
                Height = tmpListHeigth;
                Width = tmpListWidth;
            }
            // An ordinal search for "TopMost" in _Kit decides whether this form stays above other
            // windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void DiffFewSefareshAndInvoicedForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == false)
            {
                try
                {
                    // The grid layout and the window position and size are saved together; any
                    // failure is shown in a message box instead of stopping the close.
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                }
                catch (Exception ew)
                {
                    XtraMessageBox.Show(this, ew.Message);
                }
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when a file is absent, so a missing layout file
                    // is not an error; if deletion does throw, the flag stays unset and the form
                    // stays open.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    // Closing right after setting the flag lets the form reopen with default
                    // layout and bounds.
                    Close();
                }
                catch (Exception ew)
                {
                    XtraMessageBox.Show(ew.Message);
                }
            }
        }
    }
}
