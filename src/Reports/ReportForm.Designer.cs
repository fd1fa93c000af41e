using System.Drawing;
using System.Windows.Forms;

namespace AOES.Reports
{
    partial class ReportForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cmb_type = new ComboBox();
            this.btn_query = new Button();
            this.lbl_count = new Label();
            this.grid_list = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid_list)).BeginInit();
            this.SuspendLayout();
            this.cmb_type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_type.Items.AddRange(new object[] { "本周", "本月", "本季", "本年" });
            this.cmb_type.Location = new Point(15, 15);
            this.cmb_type.Size = new Size(100, 22);
            this.btn_query.Location = new Point(130, 12);
            this.btn_query.Size = new Size(80, 28);
            this.btn_query.Text = "查询";
            this.btn_query.Click += new System.EventHandler(this.btn_query_Click);
            this.lbl_count.AutoSize = true;
            this.lbl_count.Location = new Point(230, 18);
            this.grid_list.AllowUserToAddRows = false;
            this.grid_list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_list.AutoGenerateColumns = false;
            this.grid_list.Columns.AddRange(new DataGridViewColumn[] {
            new DataGridViewTextBoxColumn { DataPropertyName = "Key", HeaderText = "时间", Width = 120 },
            new DataGridViewTextBoxColumn { DataPropertyName = "Avg", HeaderText = "平均净重", Width = 120 }});
            this.grid_list.Location = new Point(15, 55);
            this.grid_list.ReadOnly = true;
            this.grid_list.Size = new Size(870, 490);
            this.ClientSize = new Size(900, 560);
            this.Controls.AddRange(new Control[] { this.cmb_type, this.btn_query, this.lbl_count, this.grid_list });
            this.Name = "ReportForm";
            this.Text = "数据统计";
            this.Load += new System.EventHandler(this.btn_query_Click);
            ((System.ComponentModel.ISupportInitialize)(this.grid_list)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ComboBox cmb_type;
        private Button btn_query;
        private Label lbl_count;
        private DataGridView grid_list;
    }
}
