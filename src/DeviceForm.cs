namespace AOES
{
    public partial class DeviceForm : DevExpress.XtraEditors.XtraForm
    {
        public DeviceForm()
        {
            InitializeComponent();
        }
    }
}
