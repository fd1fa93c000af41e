namespace AOES
{
    partial class SystemSetForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "SystemSetForm";
            this.Text = "参数设置";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
