// Stand-in for DevExpress WinForms (see README): the filter editor, a criteria text box over the source grid's columns.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraFilterEditor
{
    public enum FilterEditorActiveView { Visual, Text }
}

namespace DevExpress.DataAccess.UI
{
    /// <summary>Edits a criteria string; the field list shows the columns of SourceControl's view.</summary>
    public class FilterEditorControl : UserControl
    {
        private readonly TextBox criteriaBox;
        private readonly ComboBox fieldBox;
        private readonly Label errorLabel;
        private object sourceControl;

        public FilterEditorControl()
        {
            criteriaBox = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Font = new Font(FontFamily.GenericMonospace, 9f) };
            fieldBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            errorLabel = new Label { Dock = DockStyle.Bottom, Height = 18, ForeColor = Color.Firebrick };
            Controls.Add(criteriaBox);
            Controls.Add(fieldBox);
            Controls.Add(errorLabel);
            fieldBox.SelectionChangeCommitted += (s, e) =>
            {
                if (fieldBox.SelectedItem is string field) { criteriaBox.SelectedText = "[" + field + "] = ''"; criteriaBox.Focus(); }
            };
            criteriaBox.TextChanged += (s, e) => Validate(criteriaBox.Text);
        }

        /// <summary>The criteria in DevExpress syntax, e.g. "[Mensaje] = 'No Conciliado' And [Importe] > 100".</summary>
        public string FilterString
        {
            get { return criteriaBox.Text.Trim(); }
            set { criteriaBox.Text = value ?? string.Empty; }
        }

        public CriteriaOperator FilterCriteria
        {
            get { return CriteriaOperator.Parse(FilterString); }
            set { FilterString = CriteriaOperator.ToString(value); }
        }

        /// <summary>The GridControl (or view) whose columns are offered.</summary>
        public object SourceControl
        {
            get { return sourceControl; }
            set { sourceControl = value; LoadFields(); }
        }

        /// <summary>
        /// ActiveView, UseMenuForOperandsAndOperators and the Appearance colors are only stored in
        /// this stub, which always shows a plain criteria text box with a field list. The
        /// DevExpress control switches between a visual condition tree and text, and paints its
        /// parts in these colors.
        /// </summary>
        public DevExpress.XtraFilterEditor.FilterEditorActiveView ActiveView { get; set; }
        public bool UseMenuForOperandsAndOperators { get; set; }
        public bool IsModified { get; set; }
        public Color AppearanceEmptyValueColor { get; set; }
        public Color AppearanceFieldNameColor { get; set; }
        public Color AppearanceGroupOperatorColor { get; set; }
        public Color AppearanceOperatorColor { get; set; }
        public Color AppearanceValueColor { get; set; }


        private void LoadFields()
        {
            fieldBox.Items.Clear();
            ColumnView view = sourceControl is GridControl grid ? grid.MainView as ColumnView : sourceControl as ColumnView;
            if (view == null) return;
            foreach (var c in view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>()) if (!string.IsNullOrEmpty(c.FieldName)) fieldBox.Items.Add(c.FieldName);
        }

        private void Validate(string text)
        {
            IsModified = true;
            try { CriteriaOperator.Parse(text); errorLabel.Text = string.Empty; }
            catch (FormatException ex) { errorLabel.Text = ex.Message; }
        }
    }
}
