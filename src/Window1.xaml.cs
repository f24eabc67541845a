/*
 * Builds two top-level League objects as data for a tree view, and once the window's XAML is
 * loaded, makes the last item of the tree's source the selected item. The window reaches the data
 * through the "DataSource" resource and the tree's ItemsSource. It casts them to
 * RadTreeViewSampleData and IEnumerable<League>.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TreeView_WPF
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            (this.Resources["DataSource"] as RadTreeViewSampleData).SelectedItem = (this.radTreeView.ItemsSource as IEnumerable<League>).LastOrDefault();
        }
    }
    
    public class League : DependencyObject
    {
       public League(string name, bool isSelected)
        {
            this.Name = name;
            // Each league starts with an empty child list.
            this.Leagues = new List<League>();
            this.IsSelected = isSelected;
        }

        public string Name { get; set; }
        public List<League> Leagues { get; set; }
        public bool IsSelected { get; set; }
    }

    public class RadTreeViewSampleData : DependencyObject
    {
        public League SelectedItem
        {
            get { return (League)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// As a dependency property, SelectedItem can take part in bindings and change
        /// notification.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(League), typeof(RadTreeViewSampleData));

        public RadTreeViewSampleData()
        { 
            this.InitializeLeaguesDataSource();            
        }

        public List<League> LeaguesDataSource { get; set; }

        #region Private methods

        private void InitializeLeaguesDataSource()
        {            
            // The list is rebuilt on each call, so it holds two leagues, with "League A" first and
            // flagged selected.
            this.LeaguesDataSource = new List<League>();
            League leagueA = new League("League A", true);
            this.LeaguesDataSource.Add(leagueA);
            League leagueB = new League("League B", false);
            this.LeaguesDataSource.Add(leagueB);
        }

        #endregion
    }
}
