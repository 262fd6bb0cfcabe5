// Stand-in for the part of Telerik.Windows.Data that MyQueryableCollectionView uses.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Dynamic.Core;

namespace Telerik.Windows.Data
{
    public class QueryableCollectionView : IEnumerable, INotifyPropertyChanged
    {
        public QueryableCollectionView(IEnumerable source)
        {
            this.QueryableSourceCollection = source.AsQueryable();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IQueryable QueryableSourceCollection { get; }

        /// <summary>
        /// Telerik holds IGroupDescriptor objects here, while this stub holds plain member-name
        /// strings.
        /// </summary>
        public List<string> GroupDescriptors { get; } = new List<string>();

        public bool IsGrouped
        {
            get { return this.GroupDescriptors.Count > 0; }
        }

        public bool IsLoading { get; protected set; }

        public virtual int TotalItemCount { get; protected set; }

        public virtual int ItemCount
        {
            get { return this.CreateView().Count(); }
        }

        public IEnumerator GetEnumerator()
        {
            return this.CreateView().GetEnumerator();
        }

        /// <summary>
        /// This stub returns the source unchanged and ignores GroupDescriptors, whereas Telerik
        /// builds the view by applying its descriptors.
        /// </summary>
        protected virtual IQueryable CreateView()
        {
            return this.QueryableSourceCollection;
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            this.PropertyChanged?.Invoke(this, args);
        }
    }

    public static class QueryableExtensions
    {
        public static IQueryable GroupBy(this IQueryable source, List<string> groupDescriptors)
        {
            return DynamicQueryableExtensions.GroupBy(source, groupDescriptors[0]);
        }
    }
}
