/*
 * Same binding as the first summary grid. Here the master rows show Mes and Contador with sorting
 * turned off, and the Detalle child rows show DESCRIPCION and TOTAL2.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Data;
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.UserControls
{
    public partial class ResumeGridUserControl2 : XtraUserControl
    {
        public DataTable Source { get; set; }

        public ResumeGridUserControl2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load calls this once. If Source is assigned later, call it again to rebind and best-fit
        /// the master columns.
        /// </summary>
        public void LoadGridData()
        {
            ResumenGridControl2.DataSource = Source;
            ResumenENCGridView2.BestFitColumns();

            ResumenGridControl2.Refresh();
        }

        private void ResumeGridUserControl_Load(object sender, EventArgs e)
        {
            CheckForIllegalCrossThreadCalls = false;
            LoadGridData();
        }

        private void repositoryItemColorPickEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = string.Empty;
        }
    }
}
