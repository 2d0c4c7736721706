// Stands in for Telerik UI for WPF's grid, which no registry here serves.
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Shows each item as a row with one cell per public property: a check box for a bool, text for the rest.
    /// </summary>
    public class RadGridView : ItemsControl
    {
        /// <summary>
        /// In this stub only a left click on a row sets this, unlike Telerik's grid, where keyboard
        /// moves change the current record too.
        /// </summary>
        public Record CurrentRecord { get; private set; }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GridViewRow();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);

            // The transparent background makes the whole row take the click; the check boxes let it through.
            StackPanel cells = new StackPanel() { Orientation = Orientation.Horizontal, Background = Brushes.Transparent };
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item))
            {
                Binding binding = new Binding(property.Name) { Source = item };
                FrameworkElement cell;
                if (property.PropertyType == typeof(bool))
                {
                    cell = new CheckBox() { IsHitTestVisible = false };
                    cell.SetBinding(CheckBox.IsCheckedProperty, binding);
                }
                else
                {
                    cell = new TextBlock();
                    cell.SetBinding(TextBlock.TextProperty, binding);
                }
                cell.Width = 100;
                cells.Children.Add(cell);
            }
            ((GridViewRow)element).Child = cells;
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Runs before the handlers attached in XAML, so they read the row that was clicked.
            DependencyObject row = this.ContainerFromElement((DependencyObject)e.OriginalSource);
            if (row != null)
            {
                this.CurrentRecord = new DataRecord(this.ItemContainerGenerator.ItemFromContainer(row));
            }
            base.OnMouseLeftButtonDown(e);
        }
    }
}
