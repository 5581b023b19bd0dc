/*
 * Records a row number with an X and a Y position, all ints; the setters are written before the
 * getters, which does not change behaviour. Every value defaults to 0, so row 0 at (0, 0) looks
 * the same as an object never filled.
 */
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public class DataGridViewRows_XYPositionDTO
    {
        #region RowNumbersInGridViewXYPosition Fields

        private int _RowNumber;
        public int RowNumber
        {
            set { _RowNumber = value; }
            get { return _RowNumber; }
        }
        private int _XPosition;
        public int XPosition
        {
            set { _XPosition = value; }
            get { return _XPosition; }
        }
        private int _YPosition;
        public int YPosition
        {
            set { _YPosition = value; }
            get { return _YPosition; }
        }
        #endregion RowNumbersInGridViewXYPosition Fields
    }
}
