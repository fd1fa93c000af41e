namespace AOES
{
    partial class ServerSet
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "ServerSet";
            this.Text = "服务器设置";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
