namespace AOES
{
    partial class DriverForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "DriverForm";
            this.Text = "驾驶员列表";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
