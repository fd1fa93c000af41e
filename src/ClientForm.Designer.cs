namespace AOES
{
    partial class ClientForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "ClientForm";
            this.Text = "客户列表";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
