namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.UserControls
{
    partial class ResumeGridUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            ResumenDETGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            DescripcionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            TotalGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ResumenGridControl = new DevExpress.XtraGrid.GridControl();
            ResumenENCGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            TipoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ColorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            TotalNetoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)ResumenDETGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ResumenGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ResumenENCGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorPickEdit).BeginInit();
            SuspendLayout();
            // 
            // ResumenDETGridView
            // 
            ResumenDETGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { DescripcionGridColumn, TotalGridColumn });
            ResumenDETGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            ResumenDETGridView.GridControl = ResumenGridControl;
            ResumenDETGridView.Name = "ResumenDETGridView";
            ResumenDETGridView.OptionsBehavior.Editable = false;
            ResumenDETGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            ResumenDETGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DescripcionGridColumn
            // 
            DescripcionGridColumn.Caption = "Descripcion";
            DescripcionGridColumn.FieldName = "DESCRIPCION";
            DescripcionGridColumn.MinWidth = 25;
            DescripcionGridColumn.Name = "DescripcionGridColumn";
            DescripcionGridColumn.Visible = true;
            DescripcionGridColumn.VisibleIndex = 0;
            DescripcionGridColumn.Width = 94;
            // 
            // TotalGridColumn
            // 
            TotalGridColumn.Caption = "Total";
            TotalGridColumn.FieldName = "TOTAL";
            TotalGridColumn.MinWidth = 25;
            TotalGridColumn.Name = "TotalGridColumn";
            TotalGridColumn.Visible = true;
            TotalGridColumn.VisibleIndex = 1;
            TotalGridColumn.Width = 94;
            // 
            // ResumenGridControl
            // 
            ResumenGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = ResumenDETGridView;
            gridLevelNode1.RelationName = "Detalle";
            ResumenGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            ResumenGridControl.Location = new System.Drawing.Point(0, 0);
            ResumenGridControl.MainView = ResumenENCGridView;
            ResumenGridControl.Name = "ResumenGridControl";
            ResumenGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemColorPickEdit });
            ResumenGridControl.Size = new System.Drawing.Size(455, 380);
            ResumenGridControl.TabIndex = 0;
            ResumenGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ResumenENCGridView, ResumenDETGridView });
            // 
            // ResumenENCGridView
            // 
            ResumenENCGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { TipoGridColumn, ColorGridColumn, TotalNetoGridColumn });
            ResumenENCGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            ResumenENCGridView.GridControl = ResumenGridControl;
            ResumenENCGridView.Name = "ResumenENCGridView";
            ResumenENCGridView.OptionsBehavior.Editable = false;
            ResumenENCGridView.OptionsDetail.ShowDetailTabs = false;
            ResumenENCGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            ResumenENCGridView.OptionsView.ShowGroupPanel = false;
            // 
            // TipoGridColumn
            // 
            TipoGridColumn.Caption = "Tipo";
            TipoGridColumn.FieldName = "TIPO";
            TipoGridColumn.MinWidth = 25;
            TipoGridColumn.Name = "TipoGridColumn";
            TipoGridColumn.Visible = true;
            TipoGridColumn.VisibleIndex = 0;
            TipoGridColumn.Width = 94;
            // 
            // ColorGridColumn
            // 
            ColorGridColumn.Caption = "Color";
            ColorGridColumn.ColumnEdit = repositoryItemColorPickEdit;
            ColorGridColumn.FieldName = "COLOR";
            ColorGridColumn.MinWidth = 25;
            ColorGridColumn.Name = "ColorGridColumn";
            ColorGridColumn.Visible = true;
            ColorGridColumn.VisibleIndex = 1;
            ColorGridColumn.Width = 94;
            // 
            // repositoryItemColorPickEdit
            // 
            repositoryItemColorPickEdit.AutoHeight = false;
            repositoryItemColorPickEdit.AutomaticColor = System.Drawing.Color.Black;
            repositoryItemColorPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            repositoryItemColorPickEdit.Name = "repositoryItemColorPickEdit";
            repositoryItemColorPickEdit.CustomDisplayText += repositoryItemColorPickEdit_CustomDisplayText;
            // 
            // TotalNetoGridColumn
            // 
            TotalNetoGridColumn.Caption = "Total";
            TotalNetoGridColumn.FieldName = "TOTALNETO";
            TotalNetoGridColumn.MinWidth = 25;
            TotalNetoGridColumn.Name = "TotalNetoGridColumn";
            TotalNetoGridColumn.Visible = true;
            TotalNetoGridColumn.VisibleIndex = 2;
            TotalNetoGridColumn.Width = 94;
            // 
            // ResumeGridUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ResumenGridControl);
            Name = "ResumeGridUserControl";
            Size = new System.Drawing.Size(455, 380);
            Load += new System.EventHandler(ResumeGridUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)ResumenDETGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)ResumenGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)ResumenENCGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorPickEdit).EndInit();
            ResumeLayout(false);
        }

        public DevExpress.XtraGrid.GridControl ResumenGridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView ResumenENCGridView;
        public DevExpress.XtraGrid.Views.Grid.GridView ResumenDETGridView;
        private DevExpress.XtraGrid.Columns.GridColumn TipoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ColorGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TotalNetoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescripcionGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TotalGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit;
        #endregion
    }
}
