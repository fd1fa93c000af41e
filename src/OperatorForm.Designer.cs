namespace AOES
{
    partial class OperatorForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "OperatorForm";
            this.Text = "用户列表";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
