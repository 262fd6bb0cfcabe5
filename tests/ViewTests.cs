/*
 * Checks MyQueryableCollectionView over three in-memory rows: grouping by a member name, and
 * counts set from the server along with their change notifications. It also checks the operations
 * of the NorthwindServiceSoap contract. xUnit builds a fresh ViewTests for each test, so
 * descriptors and handlers never carry between tests.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;
using SilverlightApplication1.ServiceReference1;
using Xunit;

namespace SilverlightApplication1.Tests
{
    public class ViewTests
    {
        private readonly MyQueryableCollectionView view = new MyQueryableCollectionView(
            new[] { new { Country = "Germany" }, new { Country = "Mexico" }, new { Country = "Mexico" } });

        [Fact]
        public void GroupsByNamedMemberOnly()
        {
            Assert.Equal(3, this.view.Cast<object>().Count());
            this.view.GroupDescriptors.Add("Country");
            // Germany has one row and Mexico two, so the group sizes come out as 1, then 2.
            Assert.Equal(new[] { 1, 2 }, this.view.Cast<IEnumerable>().Select(g => g.Cast<object>().Count()));
        }

        [Fact]
        public void ReportsServerTotalAndLoading()
        {
            var changed = new List<string>();
            this.view.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            this.view.SetTotalItemsCount(91);
            this.view.SetIsLoading(true);
            Assert.Equal(new[] { 91, 91 }, new[] { this.view.ItemCount, this.view.TotalItemCount });
            // There are only three local rows, yet both counts read 91; only these two names
            // arrive, in this order, so SetIsLoading raises no notification.
            Assert.Equal(new[] { "ItemCount", "TotalItemCount" }, changed);
            Assert.True(this.view.IsLoading);
        }

        [Fact]
        public void ContractHasNorthwindOperations()
        {
            var contract = ContractDescription.GetContract(typeof(NorthwindServiceSoap));
            Assert.Equal(new[] { "GetCustomers", "GetDistinctValues" }, contract.Operations.Select(o => o.Name));
        }
    }
}
