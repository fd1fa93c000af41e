namespace AOES
{
    public partial class DriverForm : DevExpress.XtraEditors.XtraForm
    {
        public DriverForm()
        {
            InitializeComponent();
        }
    }
}
