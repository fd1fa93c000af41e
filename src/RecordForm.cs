using AOES.Model;

namespace AOES
{
    public partial class RecordForm : DevExpress.XtraEditors.XtraForm
    {
        public OperatorModel currentUser;

        public RecordForm()
        {
            InitializeComponent();
        }
    }
}
