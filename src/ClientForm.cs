namespace AOES
{
    public partial class ClientForm : DevExpress.XtraEditors.XtraForm
    {
        public ClientForm()
        {
            InitializeComponent();
        }
    }
}
