namespace AOES
{
    partial class DeviceForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "DeviceForm";
            this.Text = "设备管理";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
