using System.Windows.Controls;

namespace Due.Windows.Wpf
{
    /// <summary>
    /// Makes the columns of a data grid (e.g. from the properties of the shown entity type)
    /// </summary>
    public interface Due_IDataGridColumnsGenerator
    {
        void GenerateColumns(DataGrid dg);
    }
}
