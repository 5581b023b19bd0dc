/*
 * Shows four read-only totals and a year view for the date picked in the date editor, and keeps
 * the window's position and size per user. Each date change converts the editor text from Shamsi
 * to a Gregorian date and builds a new year view from that date. The view's four sums are copied
 * into the text fields, and the view replaces whatever the body panel held, inside a scrollable
 * host. Window geometry is read from an XML file on Load and written back on FormClosed.
 */
#region Using

using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System;
using System.Globalization;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.UsControl;
using DevExpress.XtraSplashScreen;

#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class EventViewerForm : MySimpleBasedSizableNoButtonForm
    {
        #region Class Members

        /// <summary>
        /// The user id is part of the file name, so each user keeps their own geometry; for
        /// example, user id 7 gives EventViewerFormLayout7.xml in the layout folder.
        /// </summary>
        private readonly string listLayout = SplashForm.mySaveLayoutPath + "\\EventViewerFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Holds the latest year view, which is replaced on each date change.
        /// </summary>
        private EventViewer_Year_UserControl myYearView = null;
        private CommonDA m_CommonDA;

        #endregion

        #region Constructor
        public EventViewerForm()
        {
            InitializeComponent();
            #region Instance
            m_CommonDA = new CommonDA();
            #endregion

            this.Text = "آمار هفتگی خرید،فروش و چک";

            // EditValueChanged is wired inside InitializeComponent, so this assignment runs the
            // handler and builds the first totals and view.
            dateEdit_myDate.EditValue = DateTime.Now;

        }
        #endregion

        #region Events

       
        private void EventViewerForm_Load(object sender, EventArgs e)
        {
            int leftX = 0, topY = 0, frmHeight = 0, frmWidth = 0;

            ReadFromXML(listLayout, out leftX, out topY, out frmHeight, out frmWidth);

            // A zero height or width means no saved layout was read, so the default size and
            // position stay. Negative saved coordinates are clamped to 0.
            if (frmHeight > 0 && frmWidth > 0)
            {
                this.Left = leftX < 0 ? 0 : leftX;
                this.Top = topY < 0 ? 0 : topY;
                this.Height = frmHeight;
                this.Width = frmWidth;
            }

            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }

        private void EventViewerForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                // Geometry is saved only here, and a write failure is shown in a message box
                // instead of being thrown.
                CreateToXML(listLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void dateEdit_myDate_EditValueChanged(object sender, EventArgs e)
        {
            var miladiDate = m_CommonDA.ShamsiToMiladi(dateEdit_myDate.Text);

            // The wait form is closed on both the success path and the catch path, so any new exit
            // path must close it too.
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), false, false);

            try
            {
                myYearView = new EventViewer_Year_UserControl(miladiDate);

                // Sums are turned into strings with the invariant culture, so the decimal
                // separator does not depend on the machine's culture, and then passed through
                // FixedMyNumber.
                textEdit_CheckIn.EditValue = m_CommonDA.FixedMyNumber(Convert.ToString(myYearView._SumCheckIn, CultureInfo.InvariantCulture));
                textEdit_CheckOut.EditValue = m_CommonDA.FixedMyNumber(Convert.ToString(myYearView._SumCheckOut, CultureInfo.InvariantCulture));
                textEdit_Kharid.EditValue = m_CommonDA.FixedMyNumber(Convert.ToString(myYearView._SumKharid, CultureInfo.InvariantCulture));
                textEdit_Foroosh.EditValue = m_CommonDA.FixedMyNumber(Convert.ToString(myYearView._SumForoosh, CultureInfo.InvariantCulture));

                // Disposes the previous scroll host and year view before adding the new ones.
                while (panelControl_Body.Controls.Count > 0)
                    panelControl_Body.Controls[0].Dispose();
                panelControl_Body.Controls.Clear();


                // Docking to fill lets a year view larger than the body panel be scrolled.
                var scrollBable = new XtraScrollableControl() {Dock = DockStyle.Fill};


                scrollBable.Controls.Add(myYearView);

                panelControl_Body.Controls.Add(scrollBable);

                SplashScreenManager.CloseForm(false);

            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.Message);
            }
        }

      

        

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        #endregion
    }
}
