// Stand-in for DevExpress WinForms (see README): LayoutView (cards), TileView, and the CardView/BandedGridView namespaces.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum CardsAlignment { Near, Center, Far }
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public class LayoutViewOptionsView
    {
        public CardsAlignment CardsAlignment { get; set; }
        public LayoutViewMode ViewMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowViewCaption { get; set; }
    }

    /// <summary>A card view of the rows; shown as a list here, with the same row model as GridView.</summary>
    public class LayoutView : ColumnView
    {
        public LayoutView() { OptionsView = new LayoutViewOptionsView(); OptionsItemText = new LayoutViewOptionsItemText(); }
        public LayoutView(GridControl grid) : this() { GridControl = grid; }
        public LayoutViewOptionsView OptionsView { get; }
        public LayoutViewOptionsItemText OptionsItemText { get; }
        public LayoutViewCard TemplateCard { get; set; }
        public Size CardMinSize { get; set; }

        public event RowCellCustomDrawEventHandler CustomDrawCardFieldValue;

        internal protected override GridColumn CreateColumn() { return new LayoutViewColumn(); }

        internal override void StyleCell(int rowHandle, GridColumn column, DataGridViewCellStyle style, object value, string text)
        {
            if (column == null || CustomDrawCardFieldValue == null) return;
            var appearance = new AppearanceObject();
            // The handler gets empty bounds and no graphics object here, and only the BackColor
            // and ForeColor it sets on the appearance are copied to the cell style. In DevExpress
            // the handler can paint the card field itself.
            CustomDrawCardFieldValue(this, new RowCellCustomDrawEventArgs(rowHandle, column, value, text, appearance, Rectangle.Empty, null));
            if (!appearance.BackColor.IsEmpty) style.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) style.ForeColor = appearance.ForeColor;
        }
    }

    public class LayoutViewOptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }

    /// <summary>The card template: its fields (layout items).</summary>
    public class LayoutViewCard : Component, ISupportInitialize
    {
        public LayoutViewCard() { Items = new LayoutViewCardItemCollection(); OptionsItemText = new LayoutViewOptionsItemText(); }
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public LayoutViewOptionsItemText OptionsItemText { get; }
        public LayoutViewCardItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so changes made between them take effect
        /// at once. DevExpress holds back layout updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutViewCardItemCollection : List<BaseLayoutItem>
    {
        public new void AddRange(IEnumerable<BaseLayoutItem> items) { base.AddRange(items); }
    }

    /// <summary>A field of the card template, placed by its Location and Size.</summary>
    public class LayoutViewField : BaseLayoutItem
    {
        public bool AllowHtmlStringInCaption { get; set; }
        public int EditorPreferredWidth { get; set; }
        public int TextToControlDistance { get; set; }
        public LayoutViewColumn Column { get; set; }
        public string FieldName { get { return Column?.FieldName; } }
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }

    public class TileViewOptionsTiles
    {
        public bool AllowPressAnimation { get; set; }
        public Padding GroupTextPadding { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }
        public Padding ItemPadding { get; set; }
        public Size ItemSize { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
        public Orientation Orientation { get; set; }
        public Padding Padding { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
    }

    public class TileViewOptionsBehavior : ColumnViewOptionsBehavior { }

    /// <summary>A tile list of the rows (used as the popup view of lookups); same row model as GridView.</summary>
    public class TileView : ColumnView
    {
        public TileView()
        {
            OptionsTiles = new TileViewOptionsTiles();
            TileColumns = new List<TableColumnDefinition>();
            TileRows = new List<TableRowDefinition>();
            TileTemplate = new List<TileViewItemElement>();
        }
        public TileView(GridControl grid) : this() { GridControl = grid; }
        public TileViewOptionsTiles OptionsTiles { get; }
        public List<TableColumnDefinition> TileColumns { get; }
        public List<TableRowDefinition> TileRows { get; }
        public List<TileViewItemElement> TileTemplate { get; }
        internal protected override GridColumn CreateColumn() { return new TileViewColumn(); }
    }

    public class TileViewItemElementImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
    }

    /// <summary>An element of the tile template: shows a column's value.</summary>
    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public TileViewItemElementImageOptions ImageOptions { get; } = new TileViewItemElementImageOptions();
        public bool StretchHorizontal { get; set; }
        public bool StretchVertical { get; set; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>A card view (only its namespace is imported by the forms); same row model as GridView.</summary>
    public class CardView : ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Bands
{
    /// <summary>A grid view with column bands (only its namespace is imported by the forms).</summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}
