namespace AOES
{
    public partial class SystemSetForm : DevExpress.XtraEditors.XtraForm
    {
        public SystemSetForm()
        {
            InitializeComponent();
        }
    }
}
