namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.UserControls
{
    partial class ResumeGridUserControl2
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
            ResumenDETGridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            DescripcionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            TotalGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ResumenGridControl2 = new DevExpress.XtraGrid.GridControl();
            ResumenENCGridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            MesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            TotalNetoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            ((System.ComponentModel.ISupportInitialize)ResumenDETGridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ResumenGridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ResumenENCGridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorPickEdit).BeginInit();
            SuspendLayout();
            // 
            // ResumenDETGridView2
            // 
            ResumenDETGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { DescripcionGridColumn, TotalGridColumn });
            ResumenDETGridView2.DetailHeight = 284;
            ResumenDETGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            ResumenDETGridView2.GridControl = ResumenGridControl2;
            ResumenDETGridView2.Name = "ResumenDETGridView2";
            ResumenDETGridView2.OptionsBehavior.Editable = false;
            ResumenDETGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            ResumenDETGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // DescripcionGridColumn
            // 
            DescripcionGridColumn.Caption = "Descripcion";
            DescripcionGridColumn.FieldName = "DESCRIPCION";
            DescripcionGridColumn.MinWidth = 21;
            DescripcionGridColumn.Name = "DescripcionGridColumn";
            DescripcionGridColumn.Visible = true;
            DescripcionGridColumn.VisibleIndex = 0;
            DescripcionGridColumn.Width = 81;
            // 
            // TotalGridColumn
            // 
            TotalGridColumn.Caption = "Total1";
            TotalGridColumn.FieldName = "TOTAL2";
            TotalGridColumn.MinWidth = 21;
            TotalGridColumn.Name = "TotalGridColumn";
            TotalGridColumn.Visible = true;
            TotalGridColumn.VisibleIndex = 1;
            TotalGridColumn.Width = 81;
            // 
            // ResumenGridControl2
            // 
            ResumenGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            ResumenGridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridLevelNode1.LevelTemplate = ResumenDETGridView2;
            gridLevelNode1.RelationName = "Detalle";
            ResumenGridControl2.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            ResumenGridControl2.Location = new System.Drawing.Point(0, 0);
            ResumenGridControl2.MainView = ResumenENCGridView2;
            ResumenGridControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ResumenGridControl2.Name = "ResumenGridControl2";
            ResumenGridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemColorPickEdit });
            ResumenGridControl2.Size = new System.Drawing.Size(390, 309);
            ResumenGridControl2.TabIndex = 0;
            ResumenGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ResumenENCGridView2, ResumenDETGridView2 });
            // 
            // ResumenENCGridView2
            // 
            ResumenENCGridView2.ActiveFilterEnabled = false;
            ResumenENCGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { MesGridColumn, TotalNetoGridColumn });
            ResumenENCGridView2.DetailHeight = 284;
            ResumenENCGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            ResumenENCGridView2.GridControl = ResumenGridControl2;
            ResumenENCGridView2.Name = "ResumenENCGridView2";
            ResumenENCGridView2.OptionsBehavior.Editable = false;
            ResumenENCGridView2.OptionsCustomization.AllowSort = false;
            ResumenENCGridView2.OptionsDetail.ShowDetailTabs = false;
            ResumenENCGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            ResumenENCGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // MesGridColumn
            // 
            MesGridColumn.Caption = "Mes";
            MesGridColumn.FieldName = "Mes";
            MesGridColumn.MinWidth = 21;
            MesGridColumn.Name = "MesGridColumn";
            MesGridColumn.Visible = true;
            MesGridColumn.VisibleIndex = 0;
            MesGridColumn.Width = 81;
            // 
            // TotalNetoGridColumn
            // 
            TotalNetoGridColumn.Caption = "Total";
            TotalNetoGridColumn.FieldName = "Contador";
            TotalNetoGridColumn.MinWidth = 21;
            TotalNetoGridColumn.Name = "TotalNetoGridColumn";
            TotalNetoGridColumn.Visible = true;
            TotalNetoGridColumn.VisibleIndex = 1;
            TotalNetoGridColumn.Width = 81;
            // 
            // repositoryItemColorPickEdit
            // 
            repositoryItemColorPickEdit.AutomaticColor = System.Drawing.Color.Black;
            repositoryItemColorPickEdit.Name = "repositoryItemColorPickEdit";
            // 
            // ResumeGridUserControl2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ResumenGridControl2);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "ResumeGridUserControl2";
            Size = new System.Drawing.Size(390, 309);
            Load += new System.EventHandler(ResumeGridUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)ResumenDETGridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ResumenGridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ResumenENCGridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorPickEdit).EndInit();
            ResumeLayout(false);
        }

        public DevExpress.XtraGrid.GridControl ResumenGridControl2;
        public DevExpress.XtraGrid.Views.Grid.GridView ResumenENCGridView2;
        public DevExpress.XtraGrid.Views.Grid.GridView ResumenDETGridView2;
        private DevExpress.XtraGrid.Columns.GridColumn MesGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TotalNetoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescripcionGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TotalGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit;
        #endregion
    }
}
