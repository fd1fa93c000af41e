namespace AOES
{
    partial class ChangePwd
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "ChangePwd";
            this.Text = "修改密码";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
