// Stands in for Telerik UI for WPF's grid, which no registry here serves.
namespace Telerik.Windows.Data
{
    public abstract class Record
    {
    }

    /// <summary>
    /// A record that holds one item of the grid.
    /// </summary>
    public class DataRecord : Record
    {
        public DataRecord(object data)
        {
            this.Data = data;
        }

        public object Data { get; private set; }
    }
}
