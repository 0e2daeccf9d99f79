namespace HoopDream
{
    partial class FormMain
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

        private void InitializeComponent()
        {
            this.dgvRanking = new System.Windows.Forms.DataGridView();
            this.pnlFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.cboColumn = new System.Windows.Forms.ComboBox();
            this.txtCriteria = new System.Windows.Forms.TextBox();
            this.btnFilter = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRanking)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvRanking
            // 
            this.dgvRanking.AllowUserToAddRows = false;
            this.dgvRanking.AllowUserToDeleteRows = false;
            this.dgvRanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRanking.Name = "dgvRanking";
            this.dgvRanking.ReadOnly = true;
            // 
            // pnlFilter
            // 
            this.pnlFilter.AutoSize = true;
            this.pnlFilter.Controls.Add(this.cboColumn);
            this.pnlFilter.Controls.Add(this.txtCriteria);
            this.pnlFilter.Controls.Add(this.btnFilter);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            // 
            // cboColumn
            // 
            this.cboColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColumn.Name = "cboColumn";
            this.cboColumn.Size = new System.Drawing.Size(160, 21);
            // 
            // txtCriteria
            // 
            this.txtCriteria.Name = "txtCriteria";
            this.txtCriteria.Size = new System.Drawing.Size(200, 20);
            // 
            // btnFilter
            // 
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Text = "Filter";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // FormMain
            // 
            this.AcceptButton = this.btnFilter;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.dgvRanking);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FormMain";
            this.Text = "HoopDream";
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRanking)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvRanking;
        private System.Windows.Forms.FlowLayoutPanel pnlFilter;
        private System.Windows.Forms.ComboBox cboColumn;
        private System.Windows.Forms.TextBox txtCriteria;
        private System.Windows.Forms.Button btnFilter;
    }
}
