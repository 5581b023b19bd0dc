namespace Welvevik.WinUI.Forms
{
    partial class mytest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            this.schedulerDataStorage1 = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerDataStorage2 = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage2)).BeginInit();
            this.SuspendLayout();
            // 
            // schedulerDataStorage1
            // 
            this.schedulerDataStorage1.AppointmentDependencies.AutoReload = false;
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.DataStorage = this.schedulerDataStorage2;
            this.schedulerControl1.Location = new System.Drawing.Point(287, 116);
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.Size = new System.Drawing.Size(400, 200);
            this.schedulerControl1.Start = new System.DateTime(2020, 7, 11, 0, 0, 0, 0);
            this.schedulerControl1.TabIndex = 0;
            this.schedulerControl1.Text = "schedulerControl1";
            this.schedulerControl1.Views.AgendaView.Appearance.AdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.AgendaView.Appearance.AlternateAdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.AgendaView.Appearance.AlternateHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.AgendaView.Appearance.AlternateHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.AgendaView.Appearance.Appointment.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.AgendaView.Appearance.HeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.AgendaView.Appearance.HeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.AgendaView.Appearance.NavigationButton.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.AgendaView.Appearance.NavigationButtonDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.AdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.AllDayArea.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.AllDayAreaSeparator.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.AlternateAdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.AlternateHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.AlternateHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.Appointment.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.HeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.HeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.NavigationButton.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.NavigationButtonDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.ResourceHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.ResourceHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.SelectedAllDayArea.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.Selection.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.TimeRuler.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.TimeRulerHourLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.TimeRulerLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.TimeRulerNowArea.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.Appearance.TimeRulerNowLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl1.Views.FullWeekView.Appearance.AdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.AllDayArea.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.AllDayAreaSeparator.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.AlternateAdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.AlternateHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.AlternateHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.Appointment.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.HeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.HeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.NavigationButton.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.NavigationButtonDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.ResourceHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.ResourceHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.SelectedAllDayArea.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.Selection.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.TimeRuler.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.TimeRulerHourLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.TimeRulerLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.TimeRulerNowArea.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Appearance.TimeRulerNowLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.FullWeekView.Enabled = true;
            this.schedulerControl1.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl1.Views.GanttView.Appearance.AdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.AlternateAdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.AlternateHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.AlternateHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.Appointment.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.Dependency.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.HeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.HeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.NavigationButton.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.NavigationButtonDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.ResourceHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.ResourceHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.SelectedDependency.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.GanttView.Appearance.Selection.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.AdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.AlternateAdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.Appointment.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.CellHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.CellHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.HeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.HeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.NavigationButton.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.NavigationButtonDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.ResourceHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.ResourceHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.Selection.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.TodayCellHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.MonthView.Appearance.TodayCellHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.AdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.AlternateAdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.AlternateHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.AlternateHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.Appointment.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.HeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.HeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.NavigationButton.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.NavigationButtonDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.ResourceHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.ResourceHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.TimelineView.Appearance.Selection.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.AdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.AlternateAdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.Appointment.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.CellHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.CellHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.HeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.HeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.NavigationButton.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.NavigationButtonDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.ResourceHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.ResourceHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.Selection.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.TodayCellHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Appearance.TodayCellHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WeekView.Enabled = false;
            this.schedulerControl1.Views.WorkWeekView.Appearance.AdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.AllDayArea.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.AllDayAreaSeparator.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.AlternateAdditionalHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.AlternateHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.AlternateHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.Appointment.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.HeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.HeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.NavigationButton.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.NavigationButtonDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.ResourceHeaderCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.ResourceHeaderCaptionLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.SelectedAllDayArea.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.Selection.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.TimeRuler.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.TimeRulerHourLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.TimeRulerLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.TimeRulerNowArea.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.Appearance.TimeRulerNowLine.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            // 
            // schedulerDataStorage2
            // 
            this.schedulerDataStorage2.AppointmentDependencies.AutoReload = false;
            // 
            // mytest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 553);
            this.Controls.Add(this.schedulerControl1);
            this.Name = "mytest";
            this.Text = "mytest";
            this.Load += new System.EventHandler(this.mytest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraScheduler.SchedulerDataStorage schedulerDataStorage1;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
        private DevExpress.XtraScheduler.SchedulerDataStorage schedulerDataStorage2;
    }
}
