using System.Collections.Generic;
using System.Threading.Tasks;

namespace Welvevik.MODEL.Branches
{
    /// <summary>
    /// Rows are fetched by absolute start index and count, so a caller can page without loading
    /// everything.
    /// </summary>
    public abstract class AsyncServerModeSource
    {
        // روش غیر همزمان برای TotalRows
        public abstract Task<int> GetRowCountAsync();

        // روش غیر همزمان برای Rows
        public abstract Task<List<object[]>> GetRowsAsync(int startIndex, int rowCount);
    }
}
