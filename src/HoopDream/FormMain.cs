using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HoopDream.Common;
using HoopDream.Gui.Builders;

namespace HoopDream
{
    /// <summary>
    /// The main window: every player of the database ranked, with a filter over the ranking.
    /// </summary>
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            Store.Instance.Load(DirectoryModule.DataDirectory);
            PlayerBuilder.Build();
            if (PlayerBuilder.Table == null) return;
            dgvRanking.DataSource = PlayerBuilder.Table;
            dgvRanking.Columns["PlayerID"].Visible = false;
            cboColumn.DataSource = (from DataColumn c in PlayerBuilder.Table.Columns select c.ColumnName).ToList();
            cboColumn.SelectedItem = "Name";
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterRanking(this, new FilterEventArgs { ColumnName = cboColumn.Text, Criteria = txtCriteria.Text });
        }

        /// <summary>
        /// Shows only the rows whose value in the column contains the criteria; empty criteria shows
        /// them all.
        /// </summary>
        internal void FilterRanking(object sender, FilterEventArgs e)
        {
            if (PlayerBuilder.Table == null) return;
            // Quotes are doubled and the LIKE wildcards and brackets are bracketed, so they match as text.
            var criteria = Regex.Replace((e.Criteria ?? string.Empty).Replace("'", "''"), @"[\[\]*%]", "[$0]");
            PlayerBuilder.Table.DefaultView.RowFilter = criteria.Length == 0
                ? string.Empty
                : string.Format("CONVERT([{0}], 'System.String') LIKE '%{1}%'", e.ColumnName, criteria);
        }
    }
}
