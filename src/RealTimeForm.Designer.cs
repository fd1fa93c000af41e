namespace AOES
{
    partial class RealTimeForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "RealTimeForm";
            this.Text = "实时数据";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
