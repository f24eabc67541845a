/*
 * Checks the sample data for the tree: two leagues in order, only the first marked selected,
 * neither with child leagues, and no selected item.
 */
using System.Linq;
using Xunit;

namespace TreeView_WPF.Tests
{
    public class RadTreeViewSampleDataTests
    {
        [Fact]
        public void ListsTheLeaguesThatTheTreeShows()
        {
            RadTreeViewSampleData data = new RadTreeViewSampleData();

            Assert.Equal(new[] { "League A", "League B" }, data.LeaguesDataSource.Select(league => league.Name));
            Assert.Equal(new[] { true, false }, data.LeaguesDataSource.Select(league => league.IsSelected));
            Assert.All(data.LeaguesDataSource, league => Assert.Empty(league.Leagues));
            // SelectedItem stays null even though League A has IsSelected true.
            Assert.Null(data.SelectedItem);
        }
    }
}
