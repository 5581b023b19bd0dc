using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Welvevik.WinUI.Forms.CustomClass
{
    /// <summary>
    /// A drop-down of check boxes with a search box, a "select all" box and an OK button. The items come
    /// from SetDataSource through GetValueFunc/GetTextFunc and keep the list's order (the callers find
    /// an item's record by its index); the search only moves to the first item whose text holds it.
    /// OK shows the checked texts in the editor and closes the drop-down.
    /// </summary>
    public class SearchableCheckedComboPopup : PopupContainerEdit
    {
        public CheckedListBoxControl checkedListBox;
        public CheckEdit chkSelectAll;
        public SimpleButton btnOk;
        private TextEdit txtSearch;
        private PopupContainerControl popupContainer;

        public SearchableCheckedComboPopup()
        {
            checkedListBox = new CheckedListBoxControl { Dock = DockStyle.Fill };
            chkSelectAll = new CheckEdit { Dock = DockStyle.Top, Text = "انتخاب همه" };
            txtSearch = new TextEdit { Dock = DockStyle.Top };
            btnOk = new SimpleButton { Dock = DockStyle.Bottom, Text = "تأیید", Height = 28 };
            popupContainer = new PopupContainerControl { Size = new System.Drawing.Size(320, 320), RightToLeft = RightToLeft.Yes };
            popupContainer.Controls.Add(checkedListBox);
            popupContainer.Controls.Add(chkSelectAll);
            popupContainer.Controls.Add(txtSearch);
            popupContainer.Controls.Add(btnOk);
            Properties.PopupControl = popupContainer;

            txtSearch.EditValueChanged += (s, e) => FindFirst(Convert.ToString(txtSearch.EditValue));
            chkSelectAll.CheckedChanged += (s, e) => BeginInvokeRefresh();
            btnOk.Click += (s, e) => { EditValue = SelectedText(); ClosePopup(); };
            Popup += (s, e) => checkedListBox.RefreshItems();
        }

        public string DisplayMember { get; set; } = "Text";
        public string ValueMember { get; set; } = "Value";
        public Func<object, object> GetValueFunc { get; set; }
        public Func<object, string> GetTextFunc { get; set; }

        /// <summary>One unchecked item per record of the list, in the list's order.</summary>
        public void SetDataSource(IEnumerable dataSource)
        {
            checkedListBox.Items.Clear();
            if (dataSource == null)
                return;
            foreach (object record in dataSource)
            {
                object value = GetValueFunc != null ? GetValueFunc(record) : record;
                string text = GetTextFunc != null ? GetTextFunc(record) : Convert.ToString(record);
                checkedListBox.Items.Add(new CheckedListBoxItem(value, text, CheckState.Unchecked));
            }
        }

        /// <summary>The values of the checked items, as text.</summary>
        public List<string> GetSelectedIds()
        {
            return checkedListBox.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)).ToList();
        }

        private string SelectedText()
        {
            return string.Join(", ", checkedListBox.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Description));
        }

        private void FindFirst(string text)
        {
            if (string.IsNullOrEmpty(text))
                return;
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                if ((checkedListBox.Items[i].Description ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    checkedListBox.SelectedIndex = i;
                    return;
                }
            }
        }

        // The caller's own CheckedChanged handler sets the items' states after this one runs.
        private void BeginInvokeRefresh()
        {
            if (checkedListBox.IsHandleCreated)
                checkedListBox.BeginInvoke(new Action(checkedListBox.RefreshItems));
        }
    }
}
