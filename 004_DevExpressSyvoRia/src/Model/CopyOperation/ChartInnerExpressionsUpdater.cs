/*
 * Updates the formulas behind chart texts and data references during a copy, acting only on
 * ChartTextRef and ChartDataReference instances and ignoring other kinds. Each formula is cloned,
 * run through the modification part and written back.
 */
namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class ChartInnerExpressionsUpdater {
		bool isEqualWorkbook;
		IFormulaModificationPart formulaModificationPart;
		ChartFormulaWalker chartFormulaWalker;
		public ChartInnerExpressionsUpdater(bool isEqualWorkbook, IFormulaModificationPart formulaModificationPart, ChartFormulaWalker chartFormulaWalker) {
			this.isEqualWorkbook = isEqualWorkbook;
			this.formulaModificationPart = formulaModificationPart;
			this.chartFormulaWalker = chartFormulaWalker;
		}
		public void ProcessChartText(IChartText text) {
			ChartTextRef charTextRef = text as ChartTextRef;
			if (charTextRef != null)
				ProcessChartFormulaData(charTextRef.FormulaData);
		}
		public void ProcessDataReference(IDataReference dataReference) {
			ChartDataReference chartDataReference = dataReference as ChartDataReference;
			if (chartDataReference != null)
				ProcessChartFormulaData(chartDataReference.FormulaData);
		}
		/// <summary>
		/// Within one workbook the modification part's own Walker is used. Across workbooks the
		/// chart walker is used, and a null result is replaced by an expression holding a single
		/// error token, so the stored formula is not null.
		/// </summary>
		void ProcessChartFormulaData(FormulaData formulaData) {
			ParsedExpression expr = formulaData.Expression.Clone();
			ParsedExpression modifiedExpr = expr;
			if (isEqualWorkbook) {
				modifiedExpr = formulaModificationPart.ModifyFormulaExpressionCore(modifiedExpr, formulaModificationPart.Walker);
				formulaData.Expression = modifiedExpr;
			}
			else {
				modifiedExpr = formulaModificationPart.ModifyFormulaExpressionCore(expr, chartFormulaWalker);
				if (modifiedExpr == null) {
					modifiedExpr = new ParsedExpression();
					modifiedExpr.Add(new ParsedThingError());
				}
				formulaData.Expression = modifiedExpr;
			}
		}
	}
}
