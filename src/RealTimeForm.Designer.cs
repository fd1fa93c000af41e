using System.Drawing;
using System.Windows.Forms;

namespace AOES
{
    partial class RealTimeForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_device = new Label();
            this.cmb_device = new ComboBox();
            this.lbl_state = new Label();
            this.lbl_caseNumber = new Label();
            this.txt_caseNumber = new TextBox();
            this.lbl_driver = new Label();
            this.lbl_totalWeight = new Label();
            this.lbl_normType = new Label();
            this.lbl_deviationX = new Label();
            this.lbl_deviationY = new Label();
            this.lbl_deviationWeight = new Label();
            this.lbl_status = new Label();
            this.lbl_partWeight1 = new Label();
            this.lbl_partWeight2 = new Label();
            this.lbl_partWeight3 = new Label();
            this.lbl_partWeight4 = new Label();
            this.chk_qz = new CheckBox();
            this.chk_yj = new CheckBox();
            this.chk_cz = new CheckBox();
            this.chk_wd = new CheckBox();
            this.chk_px = new CheckBox();
            this.chk_pz = new CheckBox();
            this.lbl_censor = new Label();
            this.cmb_censor = new ComboBox();
            this.lbl_client = new Label();
            this.cmb_client = new ComboBox();
            this.btn_save = new Button();
            this.grid_list = new DataGridView();
            this.timer_read = new Timer();
            ((System.ComponentModel.ISupportInitialize)(this.grid_list)).BeginInit();
            this.SuspendLayout();
            this.lbl_device.AutoSize = true;
            this.lbl_device.Location = new Point(15, 18);
            this.lbl_device.Text = "设备";
            this.cmb_device.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_device.Location = new Point(70, 15);
            this.cmb_device.Size = new Size(200, 22);
            this.cmb_device.SelectedIndexChanged += new System.EventHandler(this.cmb_device_SelectedIndexChanged);
            this.lbl_state.AutoSize = true;
            this.lbl_state.ForeColor = Color.Red;
            this.lbl_state.Location = new Point(290, 18);
            this.lbl_state.Text = "未连接";
            this.lbl_caseNumber.AutoSize = true;
            this.lbl_caseNumber.Location = new Point(15, 58);
            this.lbl_caseNumber.Text = "箱号";
            this.txt_caseNumber.Location = new Point(70, 55);
            this.txt_caseNumber.Size = new Size(200, 22);
            this.lbl_driver.AutoSize = true;
            this.lbl_driver.Location = new Point(15, 90);
            this.lbl_totalWeight.AutoSize = true;
            this.lbl_totalWeight.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.lbl_totalWeight.Location = new Point(15, 115);
            this.lbl_normType.AutoSize = true;
            this.lbl_normType.Location = new Point(15, 150);
            this.lbl_deviationX.AutoSize = true;
            this.lbl_deviationX.Location = new Point(320, 58);
            this.lbl_deviationY.AutoSize = true;
            this.lbl_deviationY.Location = new Point(320, 90);
            this.lbl_deviationWeight.AutoSize = true;
            this.lbl_deviationWeight.Location = new Point(320, 120);
            this.lbl_status.AutoSize = true;
            this.lbl_status.Location = new Point(320, 150);
            this.lbl_partWeight1.AutoSize = true;
            this.lbl_partWeight1.Location = new Point(600, 58);
            this.lbl_partWeight2.AutoSize = true;
            this.lbl_partWeight2.Location = new Point(600, 90);
            this.lbl_partWeight3.AutoSize = true;
            this.lbl_partWeight3.Location = new Point(600, 120);
            this.lbl_partWeight4.AutoSize = true;
            this.lbl_partWeight4.Location = new Point(600, 150);
            this.chk_qz.AutoCheck = false;
            this.chk_qz.Location = new Point(15, 180);
            this.chk_qz.Text = "QZ";
            this.chk_yj.AutoCheck = false;
            this.chk_yj.Location = new Point(125, 180);
            this.chk_yj.Text = "YJ";
            this.chk_cz.AutoCheck = false;
            this.chk_cz.Location = new Point(235, 180);
            this.chk_cz.Text = "CZ";
            this.chk_wd.AutoCheck = false;
            this.chk_wd.Location = new Point(345, 180);
            this.chk_wd.Text = "WD";
            this.chk_px.AutoCheck = false;
            this.chk_px.Location = new Point(455, 180);
            this.chk_px.Text = "PX";
            this.chk_pz.AutoCheck = false;
            this.chk_pz.Location = new Point(565, 180);
            this.chk_pz.Text = "PZ";
            this.lbl_censor.AutoSize = true;
            this.lbl_censor.Location = new Point(15, 223);
            this.lbl_censor.Text = "检测单位";
            this.cmb_censor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_censor.Location = new Point(80, 220);
            this.cmb_censor.Size = new Size(190, 22);
            this.lbl_client.AutoSize = true;
            this.lbl_client.Location = new Point(290, 223);
            this.lbl_client.Text = "客户";
            this.cmb_client.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_client.Location = new Point(330, 220);
            this.cmb_client.Size = new Size(190, 22);
            this.btn_save.Location = new Point(545, 217);
            this.btn_save.Size = new Size(90, 28);
            this.btn_save.Text = "保存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.grid_list.AllowUserToAddRows = false;
            this.grid_list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_list.AutoGenerateColumns = false;
            this.grid_list.Columns.AddRange(new DataGridViewColumn[] {
            new DataGridViewTextBoxColumn { DataPropertyName = "Number", HeaderText = "磅单号" },
            new DataGridViewTextBoxColumn { DataPropertyName = "CaseNumber", HeaderText = "箱号" },
            new DataGridViewTextBoxColumn { DataPropertyName = "Censor", HeaderText = "检测单位" },
            new DataGridViewTextBoxColumn { DataPropertyName = "Client", HeaderText = "客户" },
            new DataGridViewTextBoxColumn { DataPropertyName = "Driver", HeaderText = "驾驶员" },
            new DataGridViewTextBoxColumn { DataPropertyName = "GrossWeight", HeaderText = "毛重" },
            new DataGridViewTextBoxColumn { DataPropertyName = "TareWeight", HeaderText = "皮重" },
            new DataGridViewTextBoxColumn { DataPropertyName = "NetWeight", HeaderText = "净重" },
            new DataGridViewTextBoxColumn { DataPropertyName = "NormType", HeaderText = "箱型" },
            new DataGridViewTextBoxColumn { DataPropertyName = "State", HeaderText = "状态" },
            new DataGridViewTextBoxColumn { DataPropertyName = "Time", HeaderText = "时间", Width = 140 }});
            this.grid_list.Location = new Point(15, 260);
            this.grid_list.ReadOnly = true;
            this.grid_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_list.Size = new Size(870, 285);
            this.timer_read.Interval = 1000;
            this.timer_read.Tick += new System.EventHandler(this.timer_read_Tick);
            this.ClientSize = new Size(900, 560);
            this.Controls.AddRange(new Control[] {
            this.lbl_device, this.cmb_device, this.lbl_state, this.lbl_caseNumber, this.txt_caseNumber, this.lbl_driver,
            this.lbl_totalWeight, this.lbl_normType, this.lbl_deviationX, this.lbl_deviationY, this.lbl_deviationWeight,
            this.lbl_status, this.lbl_partWeight1, this.lbl_partWeight2, this.lbl_partWeight3, this.lbl_partWeight4,
            this.chk_qz, this.chk_yj, this.chk_cz, this.chk_wd, this.chk_px, this.chk_pz,
            this.lbl_censor, this.cmb_censor, this.lbl_client, this.cmb_client, this.btn_save, this.grid_list });
            this.Name = "RealTimeForm";
            this.Text = "实时数据";
            this.FormClosed += new FormClosedEventHandler(this.RealTimeForm_FormClosed);
            this.Load += new System.EventHandler(this.RealTimeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_list)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lbl_device;
        private ComboBox cmb_device;
        private Label lbl_state;
        private Label lbl_caseNumber;
        private TextBox txt_caseNumber;
        private Label lbl_driver;
        private Label lbl_totalWeight;
        private Label lbl_normType;
        private Label lbl_deviationX;
        private Label lbl_deviationY;
        private Label lbl_deviationWeight;
        private Label lbl_status;
        private Label lbl_partWeight1;
        private Label lbl_partWeight2;
        private Label lbl_partWeight3;
        private Label lbl_partWeight4;
        private CheckBox chk_qz;
        private CheckBox chk_yj;
        private CheckBox chk_cz;
        private CheckBox chk_wd;
        private CheckBox chk_px;
        private CheckBox chk_pz;
        private Label lbl_censor;
        private ComboBox cmb_censor;
        private Label lbl_client;
        private ComboBox cmb_client;
        private Button btn_save;
        private DataGridView grid_list;
        private Timer timer_read;
    }
}
