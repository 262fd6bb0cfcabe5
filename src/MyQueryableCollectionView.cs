/*
 * Serves a source as the plain queryable or, when grouped, grouped by the group descriptors; both
 * item counts report only a number stored by SetTotalItemsCount, which also raises their change
 * notifications.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Data;
using System.ComponentModel;

namespace SilverlightApplication1
{
    public class MyQueryableCollectionView : QueryableCollectionView
    {
        /// <summary>
        /// Backs both ItemCount and TotalItemCount; stays zero until SetTotalItemsCount is called.
        /// </summary>
        private int itemCount;

        public MyQueryableCollectionView(System.Collections.IEnumerable source)
            : base(source)
        {
        }

        protected override IQueryable CreateView()
        {
            if (!this.IsGrouped)
            {
                return this.QueryableSourceCollection;
            }

            return this.QueryableSourceCollection.GroupBy(this.GroupDescriptors);
        }

        internal void SetTotalItemsCount(int count)
        {
            this.itemCount = count;
            this.OnPropertyChanged(new PropertyChangedEventArgs("ItemCount"));
            this.OnPropertyChanged(new PropertyChangedEventArgs("TotalItemCount"));
        }

        internal void SetIsLoading(bool value)
        {
            this.IsLoading = value;
        }



        public override int TotalItemCount
        {
            get { return this.itemCount; }
            // The empty setter ignores base writes, so the count stays the value supplied from
            // outside.
            protected set { }
        }

        public override int ItemCount
        {
            get { return this.itemCount; }
        }
    }
}
