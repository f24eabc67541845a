// Stand-in for the commercial RadTreeView control, which no registry here serves: WPF's TreeView
// with the settable SelectedItem that Window1.xaml binds TwoWay. Nothing else of that library.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadTreeView : TreeView
    {
        public static new readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(RadTreeView),
                new PropertyMetadata(null, (d, e) => ((RadTreeView)d).SelectContainer((RadTreeView)d)));

        public new object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            this.SetCurrentValue(SelectedItemProperty, e.NewValue);
        }

        // Selects the container of SelectedItem among those made so far, and listens to each
        // generator so that a container made later is selected too.
        private void SelectContainer(ItemsControl parent)
        {
            parent.ItemContainerGenerator.StatusChanged -= this.OnContainersGenerated;
            parent.ItemContainerGenerator.StatusChanged += this.OnContainersGenerated;
            foreach (object item in parent.Items)
            {
                TreeViewItem container = parent.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                if (container != null)
                {
                    if (object.Equals(item, this.SelectedItem))
                    {
                        container.IsSelected = true;
                    }
                    this.SelectContainer(container);
                }
            }
        }

        private void OnContainersGenerated(object sender, EventArgs e)
        {
            if (((ItemContainerGenerator)sender).Status == GeneratorStatus.ContainersGenerated)
            {
                this.SelectContainer(this);
            }
        }
    }
}
