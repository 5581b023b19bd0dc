/*
 * Builds a report in one of four variants (the TarazAzmayeshi2, 4, 6 and 8 datasets and reports),
 * driven by the option controls on this preview form. The confirm handler first composes a
 * Conditions caption from the selected type, scope, codes and date range. It then picks a variant
 * by radioGroup_TarazType and asks the matching GetTarazAzmayeshiNGridDtos method for a typed
 * DataSet, stopping when that is null. Next it chooses between a user-saved Stimulsoft design,
 * looked up per machine host name, and the report component built into the form, and runs either
 * one through the same Compile, variable, RegData, Render, Print-or-Show sequence.
 * GetTarazAzmayeshi2GridDtos sums Bed and Bes from SanadDetail at three code levels in one SQL
 * query, filters the summed rows by the form options, and splits each net balance into two
 * one-sided columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.PreviewReport
{
  public partial class TarazAzmayeshi_PreviewReport : MyBase_PreviewReport
  {
    /// <summary>
    /// Composes the Conditions text, then runs one of four near-identical branches chosen by
    /// radioGroup_TarazType.SelectedIndex (0 to 3). Each branch fetches its DataSet and returns
    /// early with the form re-enabled when that is null or when a saved design cannot be found.
    /// Otherwise it renders either a user-saved design or the built-in report. Any other index does
    /// nothing after the caption is built.
    /// </summary>
    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
      // Every part starts empty, so an option that no switch below covers adds an empty string to
      // Conditions rather than null.
      string Conditions = "";
      string TarazTypeStr = "";
      string HesabhayeTaraz = "";
      string SarfaslName = "";
      string SarfaslCode = "";
      string FromKolCodeStr = "";
      string ToKolCodeStr = "";
      string DateRangeStr = "";

      // Both captions come from the Description of the selected radio item by direct indexing, so
      // both groups need a selection before this handler runs.
      TarazTypeStr = radioGroup_TarazType.Properties.Items[radioGroup_TarazType.SelectedIndex].Description;
      HesabhayeTaraz = radioGroup_HesabhayeTaraz.Properties.Items[radioGroup_HesabhayeTaraz.SelectedIndex].Description;
      // Only scopes 3, 4 and 5 need extra caption data: the selected record's name and code for 3
      // and 4, and the typed code range for 5.
      switch (radioGroup_HesabhayeTaraz.SelectedIndex)
      {
        case 3: 
            // With no lookup value, SarfaslName and SarfaslCode stay empty and the caption still
            // carries their labels with nothing after them.
            if (lookUpEdit_MoienOfKol.EditValue != null)
            {
              int SarfaslId_kol = System.Convert.ToInt32(lookUpEdit_MoienOfKol.EditValue);
              // Reloads the chosen Sarfasl record by its integer id only to read its display name
              // and code.
              MODEL.DATA.SarfaslDATA dt_kol = m_SarfaslDA.GetByIdByDapper(SarfaslId_kol);
              SarfaslName = dt_kol.SarfaslName;
              SarfaslCode = dt_kol.SarfaslCode;
            }
            break;
        case 4:
            if (lookUpEdit_TafziliOfMoien.EditValue != null)
            {
              int SarfaslId_kol = System.Convert.ToInt32(lookUpEdit_TafziliOfMoien.EditValue);
              MODEL.DATA.SarfaslDATA sa = m_SarfaslDA.GetByIdByDapper(SarfaslId_kol);
              SarfaslName = sa.SarfaslName;
              SarfaslCode = sa.SarfaslCode;
            }
            break;
        case 5:
            // The codes go into the caption exactly as typed; the zero-padding that
            // GetTarazAzmayeshi2GridDtos applies for the query is not used here, so an entry of 5
            // shows as 5, not 005.
            FromKolCodeStr = System.Convert.ToString(textEdit_FromKolCode.EditValue);
            ToKolCodeStr = System.Convert.ToString(textEdit_ToKolCode.EditValue);
            break;
        case 6:
            break;
      }

      // Only index 0 (one closing date) and index 1 (two dates) add date text; any other index
      // leaves DateRangeStr empty. The dates are taken from the editors' displayed Text.
      switch (radioGroup_DateRange.SelectedIndex)
      {
        case 0: DateRangeStr = " منتهی به تاریخ : " + dateEdit_UpDate.Text + " "; break;
        case 1: DateRangeStr = " مابین تاریخهای " + dateEdit_StartDate.Text + " و " + dateEdit_EndDate.Text + " "; break;
      }

      // Scopes 3 and 4 share one format that includes the name and code, scope 5 shows the code
      // range, and every other scope index shows only the type and scope captions.
      switch (radioGroup_HesabhayeTaraz.SelectedIndex)
      {
        case 3:
        case 4:
          Conditions = "تراز آزمایشی - " + TarazTypeStr + " - " + HesabhayeTaraz + " - نام حساب = " + SarfaslName +  " - کد حساب = " + SarfaslCode ;
          break;
        case 5:
          Conditions = "تراز آزمایشی - " + TarazTypeStr + " - " + HesabhayeTaraz + " - مابین کدهای " + FromKolCodeStr + " و " + ToKolCodeStr;
          break;
        default:
          Conditions = "تراز آزمایشی - " + TarazTypeStr + " - " + HesabhayeTaraz;
          break;
      }
      // The date part is appended last and already carries its own leading and trailing space.
      Conditions += DateRangeStr;
      // Indexes 0, 1, 2 and 3 select the 2, 4, 6 and 8 variants. The branches differ only in
      // dataset type, settings key, saved-report group name, RegData name and built-in report
      // component.
      switch (radioGroup_TarazType.SelectedIndex)
      {
        case 0:
          {
            // The query runs before any report work. On failure GetTarazAzmayeshi2GridDtos has
            // already shown its error and returns null.
            Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi2_DataSet dt2DataSet = GetTarazAzmayeshi2GridDtos();
            if (dt2DataSet == null)
            {
              // Re-enables the form before leaving, so the options can be changed and the button
              // pressed again.
              this.Enabled = true;
              return;
            }
            // The chosen design is remembered per machine: the key is the local host name, trimmed
            // and lowercased so that differently cased host names read the same stored value,
            // together with a per-variant setting name.
            string ReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "TarazAzmayeshi2_RepDefaultName");
            // This is a static property, so the setting holds for the whole process and not just
            // for this report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // Both an empty setting and a value equal to SafeFarsiStr of the fixed design name
            // fall through to the form's built-in report. Any other value names a saved user
            // design.
            if (ReportName != "" && ReportName !=  SafeFarsiStr("طرح پیش فرض"))
            {
              // Looks up the saved design by variant group and design name. A null result is
              // reported to the user and the handler stops.
              MODEL.DATA.StiUserReportDATA dtUserReport = m_StiUserReportDA.GetByReportName("TarazAzmayeshi2", ReportName);
              if (dtUserReport == null)
              {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                this.Enabled = true;
                return;
              }
              // A fresh StiReport is created on each run, so loading a user design never alters
              // the form's built-in report component.
              Stimulsoft.Report.StiReport stiReportDynamic = new Stimulsoft.Report.StiReport();
              stiReportDynamic.ReportName = this.Text + " - " + radioGroup_TarazType.Properties.Items[radioGroup_TarazType.SelectedIndex].Description;
              // Load comes first because the printer setting, compilation and data registration
              // below all apply to the loaded design.
              stiReportDynamic.Load(dtUserReport.StiReportFileStream);
              // The printer name is applied only for direct printing; previewing keeps the
              // design's own printer settings.
              if (checkEdit_DirectPrint.Checked)
              {
                stiReportDynamic.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
              }
              // Compile comes before the Conditions assignment, so the value is set on the
              // compiled report that Render then uses.
              stiReportDynamic.Compile();
              stiReportDynamic["Conditions"] = Conditions;
              // The name passed to RegData has to match the data source name inside the design, or
              // that data source is not bound to this DataSet.
              stiReportDynamic.RegData("جدول حسابهای تراز 2 ستونه", dt2DataSet);
              stiReportDynamic.Render();
              // Synchronize runs after Render and updates the report dictionary from the
              // registered data.
              stiReportDynamic.Dictionary.Synchronize();
              // Direct printing sends spinEdit_FewPrint copies without a print dialog (the false
              // argument). Otherwise the rendered report opens in a preview over the active form.
              // The copy count is converted to Int16, so it has to fit in a short.
              if (checkEdit_DirectPrint.Checked)
              {
                stiReportDynamic.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));
              }
              else
              {
                stiReportDynamic.Show(Form.ActiveForm);
              }
            }
            else
            {
              // The built-in report component is reused, so its name, printer and Conditions
              // variable are overwritten on every run.
              stiReport_TarazAzmayeshi2.ReportName = this.Text + " - " + radioGroup_TarazType.Properties.Items[radioGroup_TarazType.SelectedIndex].Description;
              // Only the built-in branch catches exceptions from the report steps. Any exception
              // is shown as a message and the whole form is then closed.
              try
              {
                if (checkEdit_DirectPrint.Checked)
                {
                  stiReport_TarazAzmayeshi2.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiReport_TarazAzmayeshi2.Compile();
                stiReport_TarazAzmayeshi2["Conditions"] = Conditions;
                stiReport_TarazAzmayeshi2.RegData("جدول حسابهای تراز 2 ستونه", dt2DataSet);
                stiReport_TarazAzmayeshi2.Render();
                stiReport_TarazAzmayeshi2.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                  stiReport_TarazAzmayeshi2.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                  stiReport_TarazAzmayeshi2.Show(Form.ActiveForm);
                }
              }
              catch (Exception ex)
              {
                XtraMessageBox.Show(ex.Message);
                this.Close();
              }
            }
            break;
          }
        case 1:
          {
            // Same flow as the 2 variant, using the 4 dataset, the TarazAzmayeshi4 keys and
            // stiReport_TarazAzmayeshi4. A null result ends the handler the same way.
            Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi4_DataSet dt4DataSet = GetTarazAzmayeshi4GridDtos();
            if (dt4DataSet == null)
            {
              this.Enabled = true;
              return;
            }
            string ReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "TarazAzmayeshi4_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (ReportName != "" && ReportName != SafeFarsiStr("طرح پیش فرض"))
            {
              MODEL.DATA.StiUserReportDATA dtUserReport = m_StiUserReportDA.GetByReportName("TarazAzmayeshi4", ReportName);
              if (dtUserReport == null)
              {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                this.Enabled = true;
                return;
              }
              Stimulsoft.Report.StiReport stiReportDynamic = new Stimulsoft.Report.StiReport();
              stiReportDynamic.ReportName = this.Text + " - " + radioGroup_TarazType.Properties.Items[radioGroup_TarazType.SelectedIndex].Description;
              stiReportDynamic.Load(dtUserReport.StiReportFileStream);
              if (checkEdit_DirectPrint.Checked)
              {
                stiReportDynamic.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
              }
              stiReportDynamic.Compile();
              stiReportDynamic["Conditions"] = Conditions;
              stiReportDynamic.RegData("جدول حسابهای تراز 4 ستونه", dt4DataSet);
              stiReportDynamic.Render();
              stiReportDynamic.Dictionary.Synchronize();
              if (checkEdit_DirectPrint.Checked)
              {
                stiReportDynamic.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));
              }
              else
              {
                stiReportDynamic.Show(Form.ActiveForm);
              }
            }
            else
            {
              stiReport_TarazAzmayeshi4.ReportName = this.Text + " - " + radioGroup_TarazType.Properties.Items[radioGroup_TarazType.SelectedIndex].Description;
              try
              {
                if (checkEdit_DirectPrint.Checked)
                {
                  stiReport_TarazAzmayeshi4.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiReport_TarazAzmayeshi4.Compile();
                stiReport_TarazAzmayeshi4["Conditions"] = Conditions;
                stiReport_TarazAzmayeshi4.RegData("جدول حسابهای تراز 4 ستونه", dt4DataSet);
                stiReport_TarazAzmayeshi4.Render();
                stiReport_TarazAzmayeshi4.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                  stiReport_TarazAzmayeshi4.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                  stiReport_TarazAzmayeshi4.Show(Form.ActiveForm);
                }
              }
              catch (Exception ex)
              {
                XtraMessageBox.Show(ex.Message);
                this.Close();
              }
            }
            break;
          }
        case 2:
          {
            // Same flow for the 6 variant, with its own settings key, saved-report group, RegData
            // name and built-in component.
            Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi6_DataSet dt6DataSet = GetTarazAzmayeshi6GridDtos();
            if (dt6DataSet == null)
            {
              this.Enabled = true;
              return;
            }
            string ReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "TarazAzmayeshi6_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (ReportName != "" && ReportName != SafeFarsiStr("طرح پیش فرض"))
            {
              MODEL.DATA.StiUserReportDATA dtUserReport = m_StiUserReportDA.GetByReportName("TarazAzmayeshi6", ReportName);
              if (dtUserReport == null)
              {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                this.Enabled = true;
                return;
              }
              Stimulsoft.Report.StiReport stiReportDynamic = new Stimulsoft.Report.StiReport();
              stiReportDynamic.ReportName = this.Text + " - " + radioGroup_TarazType.Properties.Items[radioGroup_TarazType.SelectedIndex].Description;
              stiReportDynamic.Load(dtUserReport.StiReportFileStream);
              if (checkEdit_DirectPrint.Checked)
              {
                stiReportDynamic.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
              }
              stiReportDynamic.Compile();
              stiReportDynamic["Conditions"] = Conditions;
              stiReportDynamic.RegData("جدول حسابهای تراز 6 ستونه", dt6DataSet);
              stiReportDynamic.Render();
              stiReportDynamic.Dictionary.Synchronize();
              if (checkEdit_DirectPrint.Checked)
              {
                stiReportDynamic.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));
              }
              else
              {
                stiReportDynamic.Show(Form.ActiveForm);
              }
            }
            else
            {
              stiReport_TarazAzmayeshi6.ReportName = this.Text + " - " + radioGroup_TarazType.Properties.Items[radioGroup_TarazType.SelectedIndex].Description;
              try
              {
                if (checkEdit_DirectPrint.Checked)
                {
                  stiReport_TarazAzmayeshi6.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiReport_TarazAzmayeshi6.Compile();
                stiReport_TarazAzmayeshi6["Conditions"] = Conditions;
                stiReport_TarazAzmayeshi6.RegData("جدول حسابهای تراز 6 ستونه", dt6DataSet);
                stiReport_TarazAzmayeshi6.Render();
                stiReport_TarazAzmayeshi6.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                  stiReport_TarazAzmayeshi6.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                  stiReport_TarazAzmayeshi6.Show(Form.ActiveForm);
                }
              }
              catch (Exception ex)
              {
                XtraMessageBox.Show(ex.Message);
                this.Close();
              }
            }
            break;
          }
        case 3:
          {
            // Same flow for the 8 variant. In each of the four branches the RegData name has to
            // stay in step with its design.
            Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi8_DataSet dt8DataSet = GetTarazAzmayeshi8GridDtos();
            if (dt8DataSet == null)
            {
              this.Enabled = true;
              return;
            }
            string ReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "TarazAzmayeshi8_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (ReportName != "" && ReportName != SafeFarsiStr("طرح پیش فرض"))
            {
              MODEL.DATA.StiUserReportDATA dtUserReport = m_StiUserReportDA.GetByReportName("TarazAzmayeshi8", ReportName);
              if (dtUserReport == null)
              {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                this.Enabled = true;
                return;
              }
              Stimulsoft.Report.StiReport stiReportDynamic = new Stimulsoft.Report.StiReport();
              stiReportDynamic.ReportName = this.Text + " - " + radioGroup_TarazType.Properties.Items[radioGroup_TarazType.SelectedIndex].Description;
              stiReportDynamic.Load(dtUserReport.StiReportFileStream);
              if (checkEdit_DirectPrint.Checked)
              {
                stiReportDynamic.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
              }
              stiReportDynamic.Compile();
              stiReportDynamic["Conditions"] = Conditions;
              stiReportDynamic.RegData("جدول حسابهای تراز 8 ستونه", dt8DataSet);
              stiReportDynamic.Render();
              stiReportDynamic.Dictionary.Synchronize();
              if (checkEdit_DirectPrint.Checked)
              {
                stiReportDynamic.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));
              }
              else
              {
                stiReportDynamic.Show(Form.ActiveForm);
              }
            }
            else
            {
              stiReport_TarazAzmayeshi8.ReportName = this.Text + " - " + radioGroup_TarazType.Properties.Items[radioGroup_TarazType.SelectedIndex].Description;
              try
              {
                if (checkEdit_DirectPrint.Checked)
                {
                  stiReport_TarazAzmayeshi8.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiReport_TarazAzmayeshi8.Compile();
                stiReport_TarazAzmayeshi8["Conditions"] = Conditions;
                stiReport_TarazAzmayeshi8.RegData("جدول حسابهای تراز 8 ستونه", dt8DataSet);
                stiReport_TarazAzmayeshi8.Render();
                stiReport_TarazAzmayeshi8.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                  stiReport_TarazAzmayeshi8.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                  stiReport_TarazAzmayeshi8.Show(Form.ActiveForm);
                }
              }
              catch (Exception ex)
              {
                XtraMessageBox.Show(ex.Message);
                this.Close();
              }
            }
            break;
          }
      }
    }
    /// <summary>
    /// Runs the 2-variant query and returns a filled TarazAzmayeshi2_DataSet, or returns null after
    /// showing a message box if the database work throws. Along the way it sets the fields
    /// HesabName, HesabCode, FromKolCode, ToKolCode and DateRange from the form's options.
    /// </summary>
    private Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi2_DataSet GetTarazAzmayeshi2GridDtos()
    {
      // The typed DataSet's table filled below has to include MandehBed and MandehBes columns,
      // because the loop after Fill writes to them.
      Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi2_DataSet dt2 = new Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi2_DataSet();
      string commandtext;
      // Every editor value used in an outer WHERE condition goes in as a named parameter collected
      // here, and all of them are attached to the command at once.
      List<SqlParameter> sqlParameters = new List<SqlParameter>();

      // The four fields are cleared first, so a scope that sets none of them leaves no values from
      // an earlier run.
      HesabName = "";
      HesabCode = "";
      FromKolCode = "";
      ToKolCode = "";

      // Uses the same date text rules as the caption in the click handler; any other index leaves
      // DateRange unchanged.
      switch (radioGroup_DateRange.SelectedIndex)
      {
        case 0:  DateRange = " منتهی به تاریخ : " + dateEdit_UpDate.Text + " ";  break;
        case 1:  DateRange = " مابین تاریخهای " + dateEdit_StartDate.Text + " و " + dateEdit_EndDate.Text + " "; break;
      }
      // Starting with (1=1) lets every later condition be appended the same way as " AND ...",
      // whether or not an earlier one was added. These conditions apply to the outer rows, after
      // summing.
      string whereStr = " WHERE (1=1) ";
      // Three separate strings are needed because the first UNION branch refers to dbo.Sanad while
      // the second and third use the alias Sanad_1. Each string is inserted into its own branch's
      // inner WHERE, so it filters rows before they are summed.
      string anvaeTaraz1StagingStr = "";
      string anvaeTaraz2StagingStr = "";
      string anvaeTaraz3StagingStr = "";

      // Index 0 adds no Bed filter. Indexes 1, 2 and 3 compare the summed Bed with the entered
      // value as greater than, less than and equal. Each also keeps rows whose summed Bed is 0, so
      // with "greater than 1000" a row with sumBed 0 still appears while one with 500 does not.
      switch (radioGroup_BedCondition.SelectedIndex)
      {
        case 1: whereStr += " AND (MandehOfSarfasl.sumBed > @BedConditionValue OR MandehOfSarfasl.sumBed = 0 ) "; sqlParameters.Add(new SqlParameter("@BedConditionValue", System.Convert.ToDecimal(textEdit_BedConditionValue.EditValue))); break;
        case 2: whereStr += " AND (MandehOfSarfasl.sumBed < @BedConditionValue OR MandehOfSarfasl.sumBed = 0 ) "; sqlParameters.Add(new SqlParameter("@BedConditionValue", System.Convert.ToDecimal(textEdit_BedConditionValue.EditValue))); break;
        case 3: whereStr += " AND (MandehOfSarfasl.sumBed = @BedConditionValue OR MandehOfSarfasl.sumBed = 0 ) "; sqlParameters.Add(new SqlParameter("@BedConditionValue", System.Convert.ToDecimal(textEdit_BedConditionValue.EditValue))); break;
      }
      // Applies the same three comparisons to the summed Bes, with the same exemption for a zero
      // total.
      switch (radioGroup_BesCondition.SelectedIndex)
      {
        case 1: whereStr += " AND (MandehOfSarfasl.sumBes > @BesConditionValue OR MandehOfSarfasl.sumBes = 0 ) "; sqlParameters.Add(new SqlParameter("@BesConditionValue", System.Convert.ToDecimal(textEdit_BesConditionValue.EditValue))); break;
        case 2: whereStr += " AND (MandehOfSarfasl.sumBes < @BesConditionValue OR MandehOfSarfasl.sumBes = 0 ) "; sqlParameters.Add(new SqlParameter("@BesConditionValue", System.Convert.ToDecimal(textEdit_BesConditionValue.EditValue))); break;
        case 3: whereStr += " AND (MandehOfSarfasl.sumBes = @BesConditionValue OR MandehOfSarfasl.sumBes = 0 ) "; sqlParameters.Add(new SqlParameter("@BesConditionValue", System.Convert.ToDecimal(textEdit_BesConditionValue.EditValue))); break;
      }
      // sum_mandeh is sumBed minus sumBes, so this hides rows whose two totals are equal, for
      // example sumBed 300 and sumBes 300.
      if (checkEdit_DontShowZero.Checked)
      {
        whereStr += " AND (MandehOfSarfasl.sum_mandeh  <> 0 )";
      }

      // Adds End_Save = 1 to all three inner branches, so every level sums the same set of Sanad
      // rows.
      if (checkEdit_WithoutMovaghat.Checked)
      {
        anvaeTaraz1StagingStr += " AND  (dbo.Sanad.End_Save = 1) ";
        anvaeTaraz2StagingStr += " AND  (Sanad_1.End_Save = 1) ";
        anvaeTaraz3StagingStr += " AND  (Sanad_1.End_Save = 1) ";
      }

      // The editor text goes through m_CommonDA.ShamsiToMiladi, and the resulting DateTime is
      // written as yyyy/MM/dd with the invariant culture, so the literal's digits and calendar do
      // not depend on the thread culture. Index 0 sets only an inclusive upper bound; index 1 sets
      // both bounds, inclusive.
      switch (radioGroup_DateRange.SelectedIndex)
      {
        case 0:
          anvaeTaraz1StagingStr += "AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
          anvaeTaraz2StagingStr += "AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
          anvaeTaraz3StagingStr += "AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
          break;
        case 1:
          anvaeTaraz1StagingStr += "AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
          anvaeTaraz2StagingStr += "AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
          anvaeTaraz3StagingStr += "AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
          break;
      }

      // The scope picks which levels survive by sarfaslType: 1, 2 and 3 mark the Col_Code,
      // Col+Moien and Col+Moien+Tafzili sums. Index 1 keeps levels 1 and 2. Indexes 2 and 6 add no
      // level filter and return every level.
      switch (radioGroup_HesabhayeTaraz.SelectedIndex)
      {
        case 0:  //کل حسابها
          whereStr += " AND (MandehOfSarfasl.sarfaslType = 1) ";
          break;
        case 1:
          whereStr += " AND (MandehOfSarfasl.sarfaslType <> 3) ";
          break;
        case 3:
          // Without a selection no level or code filter is added, so the result covers every
          // level.
          if (lookUpEdit_MoienOfKol.EditValue != null)
          {
            MODEL.DATA.SarfaslDATA dt_kol = m_SarfaslDA.GetByIdByDapper(System.Convert.ToInt32(lookUpEdit_MoienOfKol.EditValue));
            whereStr += " AND (MandehOfSarfasl.sarfaslType = 2) ";
            whereStr += " AND (MandehOfSarfasl.Col_Code = @Col_Code) ";
            // Returns the level 2 rows under the selected record's Col_Code. A null Col_Code is
            // sent as an empty string rather than DBNull.
            sqlParameters.Add(new SqlParameter("@Col_Code", (object)dt_kol.Col_Code ?? ""));
            HesabName = dt_kol.SarfaslName;
            HesabCode = dt_kol.SarfaslCode;
          }
          break;
        case 4:
          if (lookUpEdit_TafziliOfMoien.EditValue != null)
          {
            MODEL.DATA.SarfaslDATA dt_kol = m_SarfaslDA.GetByIdByDapper(System.Convert.ToInt32(lookUpEdit_TafziliOfMoien.EditValue));
            whereStr += " AND (MandehOfSarfasl.sarfaslType = 3) ";
            // Level 3 rows are matched on both the Col_Code and the Moien_Code of the selected
            // record.
            whereStr += " AND (MandehOfSarfasl.Col_Code = @Col_Code) AND (MandehOfSarfasl.Moien_Code = @Moien_Code) ";
            sqlParameters.Add(new SqlParameter("@Col_Code", (object)dt_kol.Col_Code ?? ""));
            sqlParameters.Add(new SqlParameter("@Moien_Code", (object)dt_kol.Moien_Code ?? ""));
            HesabName = dt_kol.SarfaslName;
            HesabCode = dt_kol.SarfaslCode;
          }
          break;
        // Keeps the level 1 rows whose Col_Code lies in the typed range. FromKolCode and ToKolCode
        // keep the raw text from before padding.
        case 5:
          whereStr += " AND (MandehOfSarfasl.sarfaslType = 1) ";
          string iFromStr = System.Convert.ToString(textEdit_FromKolCode.EditValue);
          FromKolCode = iFromStr;
          // Col_Code is compared as text, since the query joins it with other codes by string
          // concatenation, so short entries are left-padded to three characters. For example, 5
          // becomes 005 and 12 becomes 012, and 005 sorts before 012 where plain 5 would sort
          // after 12. Entries of three or more characters, and empty ones, are left unchanged.
          switch (iFromStr.Length)
          {
            case 1: iFromStr = "00" + iFromStr; break;
            case 2: iFromStr = "0" + iFromStr; break;
          }
          string iToStr = System.Convert.ToString(textEdit_ToKolCode.EditValue);
          ToKolCode = iToStr;
          switch (iToStr.Length)
          {
            case 1: iToStr = "00" + iToStr; break;
            case 2: iToStr = "0" + iToStr; break;
          }
          // Both bounds are inclusive. With From 5 and To 12 the filter keeps Col_Code values from
          // 005 to 012.
          whereStr += " AND (MandehOfSarfasl.Col_Code >= @FromKolCode) AND (MandehOfSarfasl.Col_Code <= @ToKolCode)";
          sqlParameters.Add(new SqlParameter("@FromKolCode", iFromStr));
          sqlParameters.Add(new SqlParameter("@ToKolCode", iToStr));
          break;
        case 6:
          break;
      }
      // The derived table MandehOfSarfasl unions three groupings of SanadDetail joined to Sanad
      // with StatusId = 1: level 3 grouped by Col, Moien and Tafzili codes (both Moien and Tafzili
      // non-empty), level 2 grouped by Col and Moien (Moien non-empty), and level 1 grouped by Col
      // alone. Each row carries sumBed, sumBes and sum_mandeh = sumBed - sumBes, plus a
      // SarfaslCode made by concatenating its codes, which is joined to dbo.Sarfasl for the name.
      // MandehBed and MandehBes come back as 0.0 placeholders that are filled in C# after loading,
      // and rows are ordered by code, then level.
      commandtext = " SELECT  TOP (100) PERCENT MandehOfSarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName,  MandehOfSarfasl.sumBed,  MandehOfSarfasl.sumBes,sum_mandeh,0.0 as MandehBed, 0.0 as MandehBes  FROM   (SELECT     dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, '3' AS sarfaslType,  SUM(ISNULL(dbo.SanadDetail.Bed, 0)) AS sumBed, SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumBes,  SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sum_mandeh,  dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code AS SarfaslCode  FROM   dbo.SanadDetail INNER JOIN  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId  WHERE  (dbo.Sanad.StatusId= 1) AND (dbo.SanadDetail.Moien_Code <> '') AND (dbo.SanadDetail.Tafzili_Code <> '') " + anvaeTaraz1StagingStr + " GROUP BY dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code  UNION   SELECT SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))  AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))  AS sum_mandeh, SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode  FROM   dbo.SanadDetail AS SanadDetail_1 INNER JOIN  dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId  WHERE (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '') " + anvaeTaraz2StagingStr + " GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code  UNION   SELECT SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0)) AS sumBed,   SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))  AS sum_mandeh, SanadDetail_1.Col_Code AS SarfaslCode  FROM  dbo.SanadDetail AS SanadDetail_1 INNER JOIN  dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId  WHERE (Sanad_1.StatusId = 1) " + anvaeTaraz3StagingStr + " GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl INNER JOIN  dbo.Sarfasl ON MandehOfSarfasl.SarfaslCode = dbo.Sarfasl.SarfaslCode " + whereStr + " ORDER BY MandehOfSarfasl.SarfaslCode, MandehOfSarfasl.sarfaslType ";
      // The connection and command are disposed when their blocks end, including on the path that
      // returns null.
      using (SqlConnection connection = new SqlConnection(SplashForm.ConStr))
      {
        using (SqlCommand command = new SqlCommand())
        {
          command.Connection = connection;
          command.CommandType = System.Data.CommandType.Text;
          command.CommandText = commandtext;
          command.Parameters.Clear();
          // Clear followed by AddRange attaches exactly the parameters collected during this run.
          command.Parameters.AddRange(sqlParameters.ToArray());
          try
          {
            connection.Open();
            using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(command))
            {
              myDataAdapter.SelectCommand = command;
              // A CommandTimeout of 0 lets the query run without a time limit.
              myDataAdapter.SelectCommand.CommandTimeout = 0;
              // Fill writes into the DataSet table under this name; the loop below and the
              // report's data both read that table.
              myDataAdapter.Fill(dt2, "جدول سرفصلها");
            }
            // Splits each net balance onto one side: a positive sum_mandeh goes to MandehBed with
            // MandehBes set to 0, and otherwise its absolute value goes to MandehBes. For example,
            // 150 gives 150 and 0, -40 gives 0 and 40, and 0 gives 0 and 0.
            for (int i = 0; i < dt2.Tables["جدول سرفصلها"].Rows.Count; i++)
            {
              decimal sum_mandeh = System.Convert.ToDecimal(dt2.Tables["جدول سرفصلها"].Rows[i]["sum_mandeh"]);
              if (sum_mandeh > 0)
              {
                dt2.Tables["جدول سرفصلها"].Rows[i]["MandehBed"] = sum_mandeh;
                dt2.Tables["جدول سرفصلها"].Rows[i]["MandehBes"] = 0;
              }
              else
              {
                dt2.Tables["جدول سرفصلها"].Rows[i]["MandehBed"] = 0;
                dt2.Tables["جدول سرفصلها"].Rows[i]["MandehBes"] = Math.Abs(sum_mandeh);
              }
            }
          }
          catch (System.Exception ex)
          {
            // A failure in opening the connection, running the query or splitting the balances is
            // shown in an error box, and the null return tells the caller to stop.
            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
          }
        }
      }

      // Reached only when the query and the split have both completed.
      return dt2;
    }
  }
}
