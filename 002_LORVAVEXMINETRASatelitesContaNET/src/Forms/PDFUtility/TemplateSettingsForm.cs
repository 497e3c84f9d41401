/*
 * Shows the saved PDF search templates in a master-detail grid and lets the user add, edit or
 * delete them. LoadData reads the template configuration into ListTemplates. It copies each
 * template into a parent table and each of its selected fields into a child table, then binds both
 * to the grid. New and Edit open PdfTemplateEditorForm as a modal dialog and then rebuild the grid
 * from the configuration. Delete removes the checked templates from ListTemplates and writes the
 * whole list back with SaveConfig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
	public class TemplateSettingsForm : eBookGeneralRibbonForm
	{
		/// <summary>
		/// Parent rows, one per template, keyed by the template Id.
		/// </summary>
		DataTable dtTemplates;
		/// <summary>
		/// Child rows, one per selected field, whose Id column holds the owning template's Id
		/// rather than an Id of the field itself.
		/// </summary>
		DataTable dtDetailsTemplates;
		/// <summary>
		/// In-memory copy of the configuration; Delete edits it and saves it, so it must match what
		/// the grid shows.
		/// </summary>
		CLS_PDFUtility.TemplatesPDFInfo ListTemplates;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraBars.BarButtonItem NewBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem EditBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem DeleteBarButtonItem;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraGrid.GridControl TemplatesGridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView TemplatesGridView;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraGrid.Columns.GridColumn IdGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn NameGridColumn;
		private DevExpress.XtraGrid.Views.Grid.GridView DetailTemplatesGridView;
		private DevExpress.XtraGrid.Columns.GridColumn IdTemplateGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn FieldNameGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn FormatGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn PreviewGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn StartPositiongridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn EndPositionGridColumn;
		public TemplateSettingsForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Handed unchanged to every PdfTemplateEditorForm this form opens; nothing else here reads
		/// it.
		/// </summary>
		public List<CLS_PDFUtility.Field> Fields { get; set; }
		/// <summary>
		/// Private methods rethrow with their name prepended, so a failure in CreateTable at load
		/// shows "TemplateSettingsForm_Load: LoadData: CreateTable: ...".
		/// </summary>
		private void TemplateSettingsForm_Load(object sender, EventArgs e)
		{
			try
			{
				LoadData();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("TemplateSettingsForm_Load: " + Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// Builds new, empty tables on every call, so a reload never appends to rows from an
		/// earlier load.
		/// </summary>
		private void CreateTable()
		{
			try
			{
				dtTemplates = new DataTable();
				dtTemplates.Columns.Add("Id", typeof(int));
				dtTemplates.Columns.Add("TemplateName", typeof(string));

				dtDetailsTemplates = new DataTable();
				dtDetailsTemplates.Columns.Add("Id", typeof(int));
				dtDetailsTemplates.Columns.Add("Name", typeof(string));
				dtDetailsTemplates.Columns.Add("Type", typeof(string));
				dtDetailsTemplates.Columns.Add("Format", typeof(string));
				dtDetailsTemplates.Columns.Add("Preview", typeof(string));
				dtDetailsTemplates.Columns.Add("StartPositionX", typeof(float));
				dtDetailsTemplates.Columns.Add("EndPositionX", typeof(float));
			}
			catch (Exception Ex)
			{
				throw new Exception("CreateTable: " + Ex.Message);
			}
		}
		private void LoadData()
		{
			try
			{
				CreateTable();
				ListTemplates = CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplate);
				// With no templates the grid's data source is left unassigned.
				if (ListTemplates != null && ListTemplates.Templates.Count > 0)
				{
					foreach (CLS_PDFUtility.TemplatePDFInfo Template in ListTemplates.Templates)
					{
						DataRow DTemplate = dtTemplates.NewRow();
						DTemplate["Id"] = Template.Id;
						DTemplate["TemplateName"] = Template.TemplateName;
						dtTemplates.Rows.Add(DTemplate);
						// Only fields flagged Selected appear as detail rows; a template with none
						// still gets its parent row.
						foreach (CLS_PDFUtility.Field Field in Template.Fields.Where(x => x.Selected == true))
						{
							DataRow DField = dtDetailsTemplates.NewRow();
							DField["Id"] = Template.Id;
							DField["Name"] = Field.Name;
							DField["Type"] = Field.Type;
							DField["Format"] = Field.Format;
							DField["Preview"] = Field.Preview;
							DField["StartPositionX"] = Field.StartPositionX;
							DField["EndPositionX"] = Field.EndPositionX;
							dtDetailsTemplates.Rows.Add(DField);
						}
					}
					DataSet dataSet = new DataSet();
					dataSet.Tables.Add(dtTemplates);
					dataSet.Tables.Add(dtDetailsTemplates);
					// The relation name must equal the RelationName of the grid level node set in
					// InitializeComponent, or the detail view has nothing to bind to.
					DataRelation relation = new DataRelation("Campos", dataSet.Tables[0].Columns["Id"], dataSet.Tables[1].Columns["Id"]);
					dataSet.Relations.Add(relation);
					TemplatesGridControl.DataSource = dataSet.Tables[0];
				}
			}
			catch (Exception Ex)
			{
				throw new Exception("LoadData: " + Ex.Message);
			}
		}
		/// <summary>
		/// Opens the editor without a TemplateId, then reloads after the modal dialog closes so a
		/// saved template appears.
		/// </summary>
		private void NewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				PdfTemplateEditorForm ConfigTemplate = new PdfTemplateEditorForm { Fields=Fields};
				ConfigTemplate.ShowDialog();
				LoadData();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("NewBarButtonItem_ItemClick: " + Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		private void DeleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// Rows are picked through check boxes, so several templates can be deleted at
				// once.
				int[] rownumbre = TemplatesGridView.GetSelectedRows();

				if (rownumbre == null || rownumbre.Length == 0)
				{
					MessageBox.Show("Seleccione una plantilla", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				else if (rownumbre != null && rownumbre.Length > 0 && MessageBox.Show("¿Desara eliminar las plantillas seleccionadas?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					foreach (int g in rownumbre)
					{
						// Each row handle is read before DeleteSelectedRows runs, because after
						// that the handles no longer point at the same rows.
						CLS_PDFUtility.TemplatePDFInfo Template = ListTemplates.Templates.Find(x => x.Id == Convert.ToInt32(TemplatesGridView.GetRowCellValue(g, "Id")));
						ListTemplates.Templates.Remove(Template);
					}
					TemplatesGridView.DeleteSelectedRows();
					// The file is rewritten from ListTemplates, so only the templates removed from
					// that list disappear from disk.
					CLS_PDFUtility.SaveConfig(CLS_PDFUtility.FileNameConfigTemplate, ListTemplates);
					MessageBox.Show("Eliminado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show("DeleteBarButtonItem_ItemClick: " + Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		private void EditBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				int[] rownumbre = TemplatesGridView.GetSelectedRows();
				if (rownumbre == null || rownumbre.Length == 0)
				{
					MessageBox.Show("Seleccione una plantilla", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// Editing takes exactly one template: zero or several selected rows stop with a
				// message.
				if (rownumbre != null && rownumbre.Length > 1)
				{
					MessageBox.Show("Debe seleccionar solo una plantilla", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				// The selected row's Id tells the editor which stored template to open.
				PdfTemplateEditorForm ConfigTemplate = new PdfTemplateEditorForm
				{
					TemplateId = Convert.ToInt32(TemplatesGridView.GetRowCellValue(rownumbre[0], "Id")),
					Fields=Fields
				};
				ConfigTemplate.ShowDialog();
				LoadData();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("EditBarButtonItem_ItemClick: " + Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Links DetailTemplatesGridView to the "Campos" relation as the grid's child level. It
		/// gives the template view check-box multi-select and a footer Count on Id, wires the three
		/// ribbon buttons and Load to their handlers, and makes both views read-only.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateSettingsForm));
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.DetailTemplatesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.IdTemplateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FieldNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FormatGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.PreviewGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.StartPositiongridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.EndPositionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.TemplatesGridControl = new DevExpress.XtraGrid.GridControl();
			this.TemplatesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.IdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.NameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.NewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.EditBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.DeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
			this.ClientPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DetailTemplatesGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TemplatesGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TemplatesGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// RibbonControl
			// 
			this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
			this.RibbonControl.ExpandCollapseItem.Id = 0;
			this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.NewBarButtonItem,
				this.EditBarButtonItem,
				this.DeleteBarButtonItem});
			this.RibbonControl.MaxItemId = 12;
			this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
				this.ribbonPage1});
			this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
			this.RibbonControl.SearchEditItem.EditWidth = 150;
			this.RibbonControl.SearchEditItem.Id = -5000;
			this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.RibbonControl.Size = new System.Drawing.Size(798, 141);
			this.RibbonControl.Toolbar.ShowCustomizeItem = false;
			// 
			// ClientPanel
			// 
			this.ClientPanel.Controls.Add(this.layoutControl1);
			this.ClientPanel.Location = new System.Drawing.Point(0, 141);
			this.ClientPanel.Size = new System.Drawing.Size(798, 434);
			// 
			// GeneralSmallImageCollection
			// 
			this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
			this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
			this.GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
			this.GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
			this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
			this.GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
			// 
			// DetailTemplatesGridView
			// 
			this.DetailTemplatesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.IdTemplateGridColumn,
				this.FieldNameGridColumn,
				this.FormatGridColumn,
				this.PreviewGridColumn,
				this.StartPositiongridColumn,
				this.EndPositionGridColumn});
			this.DetailTemplatesGridView.GridControl = this.TemplatesGridControl;
			this.DetailTemplatesGridView.Name = "DetailTemplatesGridView";
			this.DetailTemplatesGridView.OptionsBehavior.Editable = false;
			this.DetailTemplatesGridView.OptionsBehavior.ReadOnly = true;
			this.DetailTemplatesGridView.OptionsView.ShowGroupPanel = false;
			// 
			// IdTemplateGridColumn
			// 
			this.IdTemplateGridColumn.Caption = "Id";
			this.IdTemplateGridColumn.FieldName = "Id";
			this.IdTemplateGridColumn.Name = "IdTemplateGridColumn";
			// 
			// FieldNameGridColumn
			// 
			this.FieldNameGridColumn.Caption = "Campo";
			this.FieldNameGridColumn.FieldName = "Name";
			this.FieldNameGridColumn.Name = "FieldNameGridColumn";
			this.FieldNameGridColumn.Visible = true;
			this.FieldNameGridColumn.VisibleIndex = 0;
			// 
			// FormatGridColumn
			// 
			this.FormatGridColumn.Caption = "Formato en PDF";
			this.FormatGridColumn.FieldName = "Format";
			this.FormatGridColumn.Name = "FormatGridColumn";
			this.FormatGridColumn.Visible = true;
			this.FormatGridColumn.VisibleIndex = 1;
			// 
			// PreviewGridColumn
			// 
			this.PreviewGridColumn.Caption = "Vista Previa";
			this.PreviewGridColumn.FieldName = "Preview";
			this.PreviewGridColumn.Name = "PreviewGridColumn";
			this.PreviewGridColumn.Visible = true;
			this.PreviewGridColumn.VisibleIndex = 2;
			// 
			// StartPositiongridColumn
			// 
			this.StartPositiongridColumn.Caption = "Posicion Inicial en PDF";
			this.StartPositiongridColumn.FieldName = "StartPositionX";
			this.StartPositiongridColumn.Name = "StartPositiongridColumn";
			this.StartPositiongridColumn.Visible = true;
			this.StartPositiongridColumn.VisibleIndex = 3;
			// 
			// EndPositionGridColumn
			// 
			this.EndPositionGridColumn.Caption = "Posicion Final en PDF";
			this.EndPositionGridColumn.FieldName = "EndPositionX";
			this.EndPositionGridColumn.Name = "EndPositionGridColumn";
			this.EndPositionGridColumn.Visible = true;
			this.EndPositionGridColumn.VisibleIndex = 4;
			// 
			// TemplatesGridControl
			// 
			gridLevelNode1.LevelTemplate = this.DetailTemplatesGridView;
			gridLevelNode1.RelationName = "Campos";
			this.TemplatesGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
				gridLevelNode1});
			this.TemplatesGridControl.Location = new System.Drawing.Point(12, 12);
			this.TemplatesGridControl.MainView = this.TemplatesGridView;
			this.TemplatesGridControl.MenuManager = this.RibbonControl;
			this.TemplatesGridControl.Name = "TemplatesGridControl";
			this.TemplatesGridControl.Size = new System.Drawing.Size(774, 410);
			this.TemplatesGridControl.TabIndex = 4;
			this.TemplatesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.TemplatesGridView,
				this.DetailTemplatesGridView});
			// 
			// TemplatesGridView
			// 
			this.TemplatesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.IdGridColumn,
				this.NameGridColumn});
			this.TemplatesGridView.GridControl = this.TemplatesGridControl;
			this.TemplatesGridView.Name = "TemplatesGridView";
			this.TemplatesGridView.OptionsBehavior.Editable = false;
			this.TemplatesGridView.OptionsBehavior.ReadOnly = true;
			this.TemplatesGridView.OptionsSelection.MultiSelect = true;
			this.TemplatesGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.TemplatesGridView.OptionsView.ShowFooter = true;
			this.TemplatesGridView.OptionsView.ShowGroupPanel = false;
			this.TemplatesGridView.OptionsView.ShowViewCaption = true;
			this.TemplatesGridView.ViewCaption = "Plantillas de Búsqueda";
			// 
			// IdGridColumn
			// 
			this.IdGridColumn.Caption = "Id";
			this.IdGridColumn.FieldName = "Id";
			this.IdGridColumn.Name = "IdGridColumn";
			this.IdGridColumn.OptionsColumn.FixedWidth = true;
			this.IdGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", "{0}")});
			this.IdGridColumn.Visible = true;
			this.IdGridColumn.VisibleIndex = 1;
			// 
			// NameGridColumn
			// 
			this.NameGridColumn.Caption = "Nombre";
			this.NameGridColumn.FieldName = "TemplateName";
			this.NameGridColumn.Name = "NameGridColumn";
			this.NameGridColumn.Visible = true;
			this.NameGridColumn.VisibleIndex = 2;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.TemplatesGridControl);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(798, 434);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem1});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(798, 434);
			this.Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.TemplatesGridControl;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(778, 414);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
				this.ribbonPageGroup1});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "General";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.Add(this.NewBarButtonItem);
			this.ribbonPageGroup1.ItemLinks.Add(this.EditBarButtonItem);
			this.ribbonPageGroup1.ItemLinks.Add(this.DeleteBarButtonItem);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = "Opciones";
			// 
			// NewBarButtonItem
			// 
			this.NewBarButtonItem.Caption = "Nuevo";
			this.NewBarButtonItem.Id = 9;
			this.NewBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("NewBarButtonItem.ImageOptions.Image")));
			this.NewBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("NewBarButtonItem.ImageOptions.LargeImage")));
			this.NewBarButtonItem.Name = "NewBarButtonItem";
			this.NewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NewBarButtonItem_ItemClick);
			// 
			// EditBarButtonItem
			// 
			this.EditBarButtonItem.Caption = "Editar";
			this.EditBarButtonItem.Id = 10;
			this.EditBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("EditBarButtonItem.ImageOptions.Image")));
			this.EditBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("EditBarButtonItem.ImageOptions.LargeImage")));
			this.EditBarButtonItem.Name = "EditBarButtonItem";
			this.EditBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditBarButtonItem_ItemClick);
			// 
			// DeleteBarButtonItem
			// 
			this.DeleteBarButtonItem.Caption = "Eliminar";
			this.DeleteBarButtonItem.Id = 11;
			this.DeleteBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DeleteBarButtonItem.ImageOptions.Image")));
			this.DeleteBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("DeleteBarButtonItem.ImageOptions.LargeImage")));
			this.DeleteBarButtonItem.Name = "DeleteBarButtonItem";
			this.DeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteBarButtonItem_ItemClick);
			// 
			// TemplateSettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(798, 599);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xPUC130010.IconOptions.Icon")));
			this.Name = "TemplateSettingsForm";
			this.Text = "Configuración de Plantillas de Búsqueda";
			this.Load += new System.EventHandler(this.TemplateSettingsForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
			this.ClientPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DetailTemplatesGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TemplatesGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TemplatesGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}


}
