/*
 * Lays out a calendar grid for the month containing a given date: a row of seven disabled header
 * buttons, then one day panel per valid day, placed right to left in up to six rows, with today's
 * day highlighted. While it builds the grid it adds four per-day values from each day panel into
 * the public sum fields. The constructor creates the data-access helpers and stores the date
 * before the first build, and clicking any day button rebuilds the whole grid for that same stored
 * date.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class EventViewer_Year_UserControl : myBaseUserControl
    {
        /// <summary>
        /// Supplies the date conversion, validity and weekday-index calls used by the layout.
        /// </summary>
        CommonDA m_CommonDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        EventViewerDA m_EventViewerDA;
        DateTime _MyDate;
        public decimal _SumCheckOut;
        public decimal _SumCheckIn;
        public decimal _SumKharid;
        public decimal _SumForoosh;

        /// <summary>
        /// The sums are only valid after the constructor returns, because the first build happens
        /// here.
        /// </summary>
        public EventViewer_Year_UserControl(DateTime myDate)
        {
            this.InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_EventViewerDA = new EventViewerDA();
            _MyDate = myDate;
            _SumCheckOut = 0;
            _SumCheckIn = 0;
            _SumKharid = 0;
            _SumForoosh = 0;
            RefreshButtons(this._MyDate);
        }

        void RefreshButtons(DateTime myDate)
        {
            // Reset first so a rebuild replaces the totals instead of adding the same month twice.
            _SumCheckOut = 0;
            _SumCheckIn = 0;
            _SumKharid = 0;
            _SumForoosh = 0;

            // Parsed by fixed positions (0–4, 5–2, 8–2), so the converted string must keep the
            // year, month and day at exactly those offsets.
            string shamsiToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
            int year_Today = Convert.ToInt32(shamsiToday.Substring(0, 4));
            int month_Today = Convert.ToInt32(shamsiToday.Substring(5, 2));
            int day_Today = Convert.ToInt32(shamsiToday.Substring(8, 2));

            string shamsiMilady = m_CommonDA.MiladiToShamsi(myDate);
            // Keeps the first eight characters (year, separator, month, separator) and swaps the
            // day for "01" to find which column the month starts in.
            string shamsiMilady_firstDayOfMonth = shamsiMilady.Substring(0, 8) + "01";
            int indexDayOfWeak_FirstDayOfMonth = m_CommonDA.RetIndexDayOfWeak(
                    m_CommonDA.ShamsiToMiladi(shamsiMilady_firstDayOfMonth));
            int year = Convert.ToInt32(shamsiMilady.Substring(0, 4));
            int month = Convert.ToInt32(shamsiMilady.Substring(5, 2));
            int day = Convert.ToInt32(shamsiMilady.Substring(8, 2));

            // A throwaway day panel is created only to read the cell size that the whole grid is
            // sized from.
            Control uc = new PanelForYadavar_USControl(DateTime.Now);
            int width = uc.Width;
            int height = uc.Height;
            int numberButtonInLine = 7;//7 روز هفته ایجاد شود

            // Seven cells plus a 3-pixel gap after each and a 3-pixel margin; six rows are allowed
            // for, plus 100 pixels of extra height.
            this.Width = (numberButtonInLine * (width + 3)) + 3;
            this.Height = 6 * (height) + 100;

            // Columns run right to left: the first column is one cell width plus 6 pixels in from
            // the panel's right edge.
            int locationLeft = this.panelControl_Detail.Right - width - 6;
            int locationTop = this.panelControl_Detail.Top;

            string[] weekname = new string[7] { "شنبه", "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنج شنبه", "جمعه" };

            // The previous month's headers and day panels are disposed, so each redraw releases
            // their window handles.
            while (this.panelControl_Detail.Controls.Count > 0)
                this.panelControl_Detail.Controls[0].Dispose();
            this.panelControl_Detail.Controls.Clear();
            // One font object is shared by the header and day buttons.
            System.Drawing.Font font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            for (int i = 0; i < 7; i++)
            {
                DevExpress.XtraEditors.SimpleButton simpleButton = new DevExpress.XtraEditors.SimpleButton();
                simpleButton.Font = font;
                simpleButton.Size = new System.Drawing.Size(width, 50);
                simpleButton.Location = new System.Drawing.Point(locationLeft, locationTop);
                simpleButton.Text = weekname[i];
                simpleButton.Enabled = false;
                this.panelControl_Detail.Controls.Add(simpleButton);
                locationLeft -= simpleButton.Size.Width + 3;
            }
            locationTop += 50;
            locationLeft = this.panelControl_Detail.Right - width - 6;
            // Shifts the first row left past empty columns; with index 3 the first day lands three
            // cells (3 × (width+3)) left of the rightmost column.
            locationLeft -= indexDayOfWeak_FirstDayOfMonth * (width + 3);

            int rday = 1;
            // Once a day string fails validation, the break leaves the row, and every later row
            // breaks on its first cell because rday no longer advances.
            for (int i = 0; i < 6; i++)//هر ماه شش خط می تواند داشته باشد
            {
                for (int j = indexDayOfWeak_FirstDayOfMonth; j < 7; j++)
                {
                    string shamsijDay;
                    if (rday < 10)
                    {
                        // Pads single digits, so day 5 becomes the prefix plus "05".
                        shamsijDay = shamsiMilady.Substring(0, 8) + "0" + rday.ToString();
                        if (!m_CommonDA.ShamsiDateIsTrue(shamsijDay)) break;
                    }
                    else
                    {
                        shamsijDay = shamsiMilady.Substring(0, 8) + rday.ToString();
                        if (!m_CommonDA.ShamsiDateIsTrue(shamsijDay)) break;
                    }

                    // Each day panel is built from its own date and exposes the four values summed
                    // below.
                    PanelForYadavar_USControl uSControl = new PanelForYadavar_USControl(m_CommonDA.ShamsiToMiladi(shamsijDay));
                    this._SumCheckOut += uSControl._CheckOut;
                    this._SumCheckIn += uSControl._CheckIn;
                    this._SumKharid += uSControl._Kharid;
                    this._SumForoosh += uSControl._Foroosh;

                    string mm = month.ToString();
                    if (month < 10) mm = "0" + mm;
                    string dd = rday.ToString();
                    if (rday < 10) dd = "0" + dd;
                    // Name is the date without separators, e.g. year 1234, month 7, day 5 gives
                    // "12340705"; the click handler parses it as an integer.
                    uSControl.simpleButton_Event.Name = year.ToString() + mm + dd;
                    uSControl.simpleButton_Event.Click += new EventHandler(b_Click);
                    uSControl.simpleButton_Event.Cursor = Cursors.Hand;
                    uSControl.simpleButton_Event.Font = font;
                    uSControl.simpleButton_Event.ForeColor = System.Drawing.Color.Black;
                    uSControl.Location = new System.Drawing.Point(locationLeft, locationTop);
                    uSControl.labelControl_Day.Text = rday.ToString();
                    if (year_Today == year && month_Today == month && day_Today == rday)
                    {
                        uSControl.simpleButton_Event.BackColor = System.Drawing.Color.Gold;
                        uSControl.simpleButton_Event.ForeColor = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        uSControl.simpleButton_Event.BackColor = System.Drawing.Color.Silver;
                        uSControl.simpleButton_Event.ForeColor = System.Drawing.Color.Black;
                    }
                    this.panelControl_Detail.Controls.Add(uSControl);
                    locationLeft -= uSControl.Size.Width + 3;
                    int r = 0;
                    // r is (j+1) mod 7, so after column index 6 the next day wraps to a new row at
                    // the right edge.
                    Math.DivRem(j + 1, numberButtonInLine, out r);
                    if (r == 0)
                    {
                        locationLeft = this.panelControl_Detail.Right - width - 6;
                        locationTop += uSControl.Size.Height + 3;
                    }
                    rday++;
                }
                // Only the first row starts mid-week; later rows start at column 0.
                indexDayOfWeak_FirstDayOfMonth = 0;
            }
        }

        /// <summary>
        /// The button's Name must hold only digits, or Convert.ToInt32 throws before the rebuild.
        /// </summary>
        void b_Click(object sender, EventArgs e)
        {
            int shamsi = Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)sender).Name);
            RefreshButtons(this._MyDate);
        }
    }
}
