namespace AOES
{
    public partial class ServerSet : DevExpress.XtraEditors.XtraForm
    {
        public ServerSet()
        {
            InitializeComponent();
        }
    }
}
