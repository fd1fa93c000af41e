using AOES.Model;

namespace AOES
{
    public partial class RealTimeForm : DevExpress.XtraEditors.XtraForm
    {
        public OperatorModel currentUser;

        public RealTimeForm()
        {
            InitializeComponent();
        }
    }
}
