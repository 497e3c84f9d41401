/*
 * Wraps an observable collection so that removals requested while a change notification is being
 * raised are queued rather than applied. Once the notification returns, the queued items are
 * removed.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
namespace DevExpress.Xpf.Grid.Native {
    public class ObservableCollectionCoreWithRemoveSafe<T> : ObservableCollectionCore<T> {
        /// <summary>
        /// Created lazily, so a list exists only after some removal has been postponed.
        /// </summary>
        readonly LazyValue<List<T>> postponedRemoveListValue = new LazyValue<List<T>>(() => new List<T>());
        readonly Locker collectionChangedLocker = new Locker();
        protected override void BaseOnCollectionChanged(NotifyCollectionChangedEventArgs e) {
            // The lock is held only while the base raises the notification, and RemoveSafe checks
            // it to decide whether to defer.
            using(collectionChangedLocker.Lock()) {
                base.BaseOnCollectionChanged(e);
            }
            if(postponedRemoveListValue.Loaded) {
                // Loops over a snapshot, so the list can change safely while items are removed.
                foreach(T item in postponedRemoveListValue.Value.ToArray())
                    Remove(item);
                postponedRemoveListValue.Value.Clear();
            }
        }

        public void RemoveSafe(T item) {
            // Items that are not in the collection are ignored and are never queued.
            if(IndexOf(item) < 0) return;
            if(collectionChangedLocker.IsLocked) {
                postponedRemoveListValue.Value.Add(item);
            } else {
                Remove(item);
            }
        }
    }
}
