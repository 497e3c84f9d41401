/*
 * Data controller and row keeper for lists exposed through a collection view. The controller
 * builds its row keeper from a NewListSourceRowKeeper, which combines a server-mode expanded-group
 * keeper with CollectionViewCurrentAndSelectedRowsKeeper. When the owner reports
 * IsSynchronizedWithCurrentItem, that keeper takes the current row from the collection view's
 * CurrentItem instead of from saved row info.
 */
using DevExpress.Data;
using DevExpress.Data.Async.Helpers;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Data.Linq;
using SelectedRowInfo = DevExpress.Data.Helpers.SelectedRowInfo;

namespace DevExpress.Xpf.Data {
    public class CollectionViewDataController : StateServerModeDataController {
        public bool IsSynchronizedWithCurrentItem { get { return owner.IsSynchronizedWithCurrentItem; } }
        public CollectionViewDataController(IDataProviderOwner owner)
            : base(owner) {
        }
        protected override IClassicRowKeeper CreateControllerRowsKeeperCore() {
            return new NewListSourceRowKeeper(this, new ServerModeExpandedGroupKeeper(this), new CollectionViewCurrentAndSelectedRowsKeeper(this));
        }
    }
    public class CollectionViewCurrentAndSelectedRowsKeeper : ServerModeSelectionAndCurrentKeeper {
        CollectionViewDataController CollectionViewDataController { get { return (CollectionViewDataController)Controller; } }
        public CollectionViewCurrentAndSelectedRowsKeeper(CollectionViewDataController controller)
            : base(controller) {
        }
        /// <summary>
        /// Under synchronization the saved currentRow is ignored and the view's current item
        /// decides the current row.
        /// </summary>
        protected override void RestoreCurrentDataRow(ref SelectedRowInfo currentRow, bool allowIndexOf) {
            if(CollectionViewDataController.IsSynchronizedWithCurrentItem) {
                SyncWithCollectionViewCurrentItem();
                return;
            }
            base.RestoreCurrentDataRow(ref currentRow, allowIndexOf);
        }
        void SyncWithCollectionViewCurrentItem() {
            // ListSource must implement ICollectionViewHelper here, or the cast throws.
            var collectionViewHelper = (ICollectionViewHelper)Controller.ListSource;
            // The current row is moved only when it differs from -2147483647 and is not a group
            // row; otherwise it stays where it is.
            var hasController = Controller.CurrentControllerRow != -2147483647;
            var isGroup = Controller.IsGroupRowHandle(Controller.CurrentControllerRow);
            if (hasController && !isGroup)
                Controller.CurrentControllerRow = Controller.FindRowByRowValue(collectionViewHelper.Collection.CurrentItem, -1);
        }
        /// <summary>
        /// The collection view's current item replaces the full restore only when nothing is
        /// selected; with a selection, the base restore runs.
        /// </summary>
        public override void Restore() {
            if(!HasSelection && CollectionViewDataController.IsSynchronizedWithCurrentItem) {
                SyncWithCollectionViewCurrentItem();
                return;
            }
            base.Restore();
        }
    }
}
