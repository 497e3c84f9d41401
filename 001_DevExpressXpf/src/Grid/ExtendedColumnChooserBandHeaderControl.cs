/*
 * Band header shown in the extended column chooser, with drag-and-drop support. A DropPosition
 * change moves the drop marker and sets the drag-over flag. A clone of the header is created on
 * first access and refreshed when the presenter type or grid column changes, except during a drag.
 * Starting a drag marks the column as dragged on both this header and its clone before the chooser
 * view builds the drag element.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid.Native;
using DevExpress.Xpf.Core.Native;

namespace DevExpress.Xpf.Grid {
    public class ExtendedColumnChooserBandHeaderControl : BandHeaderControl, IExtendedColumnChooserColumnHeader, ISupportDragDropColumnHeader {
        public static readonly DependencyProperty DropMarkerTemplateProperty;
        public static readonly DependencyProperty DropPositionProperty;
        public static readonly DependencyProperty ColumnChooserHeaderPresenterTypeProperty;

        static ExtendedColumnChooserBandHeaderControl() {
            Type ownerType = typeof(ExtendedColumnChooserBandHeaderControl);
            DropMarkerTemplateProperty = DependencyProperty.Register("DropMarkerTemplate", typeof(DataTemplate), ownerType, new PropertyMetadata(null));
            // DropPosition is nullable, and null is passed on to the marker and clears the
            // drag-over flag.
            DropPositionProperty = DependencyProperty.Register("DropPosition", typeof(DropPosition?), ownerType, new PropertyMetadata(null, (d, e) => ((ExtendedColumnChooserBandHeaderControl)d).OnDropPositionChanged()));
            // Presenter type defaults to ColumnChooser; changing it refreshes the clone only when
            // no drag is in progress.
            ColumnChooserHeaderPresenterTypeProperty = DependencyProperty.Register("ColumnChooserHeaderPresenterType", typeof(HeaderPresenterType), ownerType, new PropertyMetadata(HeaderPresenterType.ColumnChooser, (d, e) => ((ExtendedColumnChooserBandHeaderControl)d).SafeUpdateClone()));
        }

        public DataTemplate DropMarkerTemplate { get { return (DataTemplate)GetValue(DropMarkerTemplateProperty); } set { SetValue(DropMarkerTemplateProperty, value); } }
        public HeaderPresenterType ColumnChooserHeaderPresenterType { get { return (HeaderPresenterType)GetValue(ColumnChooserHeaderPresenterTypeProperty); } set { SetValue(ColumnChooserHeaderPresenterTypeProperty, value); } }
        public DropPosition? DropPosition { get { return (DropPosition?)GetValue(DropPositionProperty); } set { SetValue(DropPositionProperty, value); } }

        /// <summary>
        /// Created on first use of DropMarker and bound to this header.
        /// </summary>
        ExtendedColumnChooserGridColumnHeader.DropMarkerHelper dropMarker;
        ExtendedColumnChooserGridColumnHeader.DropMarkerHelper DropMarker {
            get {
                if(dropMarker == null)
                    dropMarker = new ExtendedColumnChooserGridColumnHeader.DropMarkerHelper(this);
                return dropMarker;
            }
        }
        public bool IsDragOver {
            get { return ExtendedColumnChooserGridColumnHeader.GetIsDragOver(this); }
            set { ExtendedColumnChooserGridColumnHeader.SetIsDragOver(this, value); }
        }
        void OnDropPositionChanged() {
            DropMarker.Update(this.DropPosition, DropMarkerTemplate);
            // Only the Inside position counts as dragging over this header; every other value,
            // including null, clears the flag.
            IsDragOver = this.DropPosition == DevExpress.Xpf.Core.DropPosition.Inside;
        }

        protected override DevExpress.Xpf.Core.Native.DragDropElementHelper CreateDragDropHelper() {
            return new ExtendedColumnChooserDragDropElementHelper(this, true);
        }
        protected override FrameworkElement GetDragDropTopVisual() {
            // Drag visuals use the top-level visual of the extended column chooser view, which
            // must be a FrameworkElement for the cast.
            return LayoutHelper.GetTopLevelVisual((FrameworkElement)BaseGridHeader.GetExtendedColumnChooserView(this));
        }

        ExtendedColumnChooserBandHeaderControl clone;
        /// <summary>
        /// The clone is built and synced once, on first read; later syncs go through UpdateClone.
        /// </summary>
        public IExtendedColumnChooserColumnHeader Clone {
            get {
                if(clone == null) {
                    clone = new ExtendedColumnChooserBandHeaderControl();
                    UpdateClone();
                }
                return clone;
            }
        }
        /// <summary>
        /// Syncs only when a clone exists and this header's column is non-null and not a
        /// ColumnBase.
        /// </summary>
        public void UpdateClone() {
            if(clone == null)
                return;
            BaseColumn column = BaseGridHeader.GetGridColumn(this);
            if(column == null || column is ColumnBase)
                return;
            ExtendedColumnChooserHeaderElementCloneHelper.UpdateClone(this);
        }
        /// <summary>
        /// Skipping the sync during a drag leaves the clone as it was when the drag started.
        /// </summary>
        void SafeUpdateClone() {
            if(DragDropHelper == null || !DragDropHelper.IsDragging)
                UpdateClone();
        }

        DataViewBase IExtendedColumnChooserColumnHeader.GridView { get { return GridView; } }
        /// <summary>
        /// DraggedColumn is set on both this header and its clone before the view builds the drag
        /// element; the clone must be a BaseGridHeader for the cast.
        /// </summary>
        protected override IDragElement CreateDragElement(Point offset) {
            DraggedColumn = BaseColumn;
            ((BaseGridHeader)Clone).DraggedColumn = BaseColumn;
            return BaseGridHeader.GetExtendedColumnChooserView(this).CreateDragElement(this, offset);
        }

        /// <summary>
        /// Base handling runs first, then the clone is resynced for the new column unless a drag is
        /// under way.
        /// </summary>
        protected override void OnGridColumnChanged(BaseColumn oldValue) {
            base.OnGridColumnChanged(oldValue);
            SafeUpdateClone();
        }
    }
}
