/*
 * Declares an empty public class with no members or behavior.
 */
using DevExpress.SyvoRia.Model;
namespace DevExpress.SyvoRia.Model.CopyOperation {
	#region RangeAutoFillOperation
	public class RangeAutoFillOperation {
	}
	#endregion
}
