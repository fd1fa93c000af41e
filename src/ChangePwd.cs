using AOES.Model;

namespace AOES
{
    public partial class ChangePwd : DevExpress.XtraEditors.XtraForm
    {
        public OperatorModel currentOperator;

        public ChangePwd()
        {
            InitializeComponent();
        }
    }
}
