/*
 * Builds two customers in a binding list and sets it as the window's data context. A left-button
 * mouse handler on a RadGridView flips HasOrders on the grid's current record, but only when the
 * click lands inside a GridViewRow, which GetVisualParent checks by walking up the visual tree.
 * Customer raises PropertyChanged on each setter, so views bound to it refresh after the toggle.
 */
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using System.Windows.Resources;
using Telerik.Windows.Controls.GridView;

namespace CheckBoxColumn
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            BindingList<Customer> bl = new BindingList<Customer>();
            bl.Add(new Customer() {Age = 25, Name = "John", HasOrders = true});
            bl.Add(new Customer() {Age = 23, Name = "Mary", HasOrders = false});

            this.DataContext = bl;
        }

        /// <summary>
        /// Starts from the element's parent, not the element itself, and climbs until it meets a
        /// TParent; returns null for null input or when no such ancestor exists.
        /// </summary>
        public static TParent GetVisualParent<TParent>(DependencyObject dependencyObject)
            where TParent : DependencyObject
        {
            DependencyObject parent = null;
            if (dependencyObject != null) parent = VisualTreeHelper.GetParent(dependencyObject);

            while (parent != null && !(parent is TParent))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            return parent as TParent;
        }

        private void radGridViewCustomers_MouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            // Clicks outside any row, such as on headers or empty space, find no GridViewRow
            // ancestor and change nothing.
            if (GetVisualParent<GridViewRow>(e.OriginalSource as DependencyObject) != null)
            {
                // Toggles whichever record the grid reports as current at this moment.
                Record currentDR = (e.Source as RadGridView).CurrentRecord;
                Customer c = (currentDR as DataRecord).Data as Customer;
                c.HasOrders = !c.HasOrders;
            }
        }

        public class Customer : INotifyPropertyChanged
        {
            private bool hasOrders;
            public string Name { get; set; }
            public int Age { get; set; }
            public bool HasOrders
            {
                get { return hasOrders; }
                set
                {
                    hasOrders = value;
                    this.OnPropertyChanged("HasOrders");
                }
            }
            /// <summary>
            /// Has no field of its own; it reads and writes HasOrders.
            /// </summary>
            public bool HasSomethingElse
            {
                get { return this.HasOrders; }
                set
                {
                    this.HasOrders = value;
                    // The HasOrders setter has already raised its own notification, so one set
                    // here raises two events; setting HasOrders directly raises none for this
                    // property.
                    this.OnPropertyChanged("HasSomethingElse");
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            private void OnPropertyChanged(string propertyName)
            {
                // With no subscribers, the call does nothing.
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
