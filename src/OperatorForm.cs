using AOES.Model;

namespace AOES
{
    public partial class OperatorForm : DevExpress.XtraEditors.XtraForm
    {
        public OperatorModel currentUser;

        public OperatorForm()
        {
            InitializeComponent();
        }
    }
}
