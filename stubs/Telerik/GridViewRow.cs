// Stands in for Telerik UI for WPF's grid, which no registry here serves.
using System.Windows.Controls;

namespace Telerik.Windows.Controls.GridView
{
    /// <summary>
    /// The container of one row of a RadGridView; its child holds the row's cells.
    /// </summary>
    public class GridViewRow : Border
    {
    }
}
