namespace AOES
{
    partial class CensorForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "CensorForm";
            this.Text = "单位列表";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
