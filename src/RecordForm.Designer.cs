namespace AOES
{
    partial class RecordForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "RecordForm";
            this.Text = "称重记录";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
