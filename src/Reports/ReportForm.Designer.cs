namespace AOES.Reports
{
    partial class ReportForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "ReportForm";
            this.Text = "数据统计";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
