namespace AOES
{
    public partial class CensorForm : DevExpress.XtraEditors.XtraForm
    {
        public CensorForm()
        {
            InitializeComponent();
        }
    }
}
