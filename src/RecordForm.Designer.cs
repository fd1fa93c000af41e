using System.Drawing;
using System.Windows.Forms;

namespace AOES
{
    partial class RecordForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_keyWord = new Label();
            this.txt_keyWord = new TextBox();
            this.chk_time = new CheckBox();
            this.dtp_start = new DateTimePicker();
            this.dtp_end = new DateTimePicker();
            this.cmb_normType = new ComboBox();
            this.cmb_state = new ComboBox();
            this.btn_search = new Button();
            this.lbl_censor = new Label();
            this.cmb_censor = new ComboBox();
            this.lbl_client = new Label();
            this.cmb_client = new ComboBox();
            this.cmb_editNormType = new ComboBox();
            this.btn_update = new Button();
            this.btn_delete = new Button();
            this.btn_print = new Button();
            this.btn_preview = new Button();
            this.grid_list = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid_list)).BeginInit();
            this.SuspendLayout();
            this.lbl_keyWord.AutoSize = true;
            this.lbl_keyWord.Location = new Point(15, 18);
            this.lbl_keyWord.Text = "关键词";
            this.txt_keyWord.Location = new Point(65, 15);
            this.txt_keyWord.Size = new Size(130, 22);
            this.chk_time.Location = new Point(210, 15);
            this.chk_time.Size = new Size(55, 22);
            this.chk_time.Text = "时间";
            this.dtp_start.Format = DateTimePickerFormat.Custom;
            this.dtp_start.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtp_start.Location = new Point(265, 15);
            this.dtp_start.Size = new Size(140, 22);
            this.dtp_end.Format = DateTimePickerFormat.Custom;
            this.dtp_end.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtp_end.Location = new Point(410, 15);
            this.dtp_end.Size = new Size(140, 22);
            this.cmb_normType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_normType.Items.AddRange(new object[] { "全部", "20英尺", "40英尺" });
            this.cmb_normType.Location = new Point(565, 15);
            this.cmb_normType.Size = new Size(80, 22);
            this.cmb_state.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_state.Items.AddRange(new object[] { "全部", "合格", "不合格" });
            this.cmb_state.Location = new Point(655, 15);
            this.cmb_state.Size = new Size(80, 22);
            this.btn_search.Location = new Point(750, 12);
            this.btn_search.Size = new Size(80, 28);
            this.btn_search.Text = "查询";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            this.lbl_censor.AutoSize = true;
            this.lbl_censor.Location = new Point(15, 58);
            this.lbl_censor.Text = "检测单位";
            this.cmb_censor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_censor.Location = new Point(75, 55);
            this.cmb_censor.Size = new Size(140, 22);
            this.lbl_client.AutoSize = true;
            this.lbl_client.Location = new Point(230, 58);
            this.lbl_client.Text = "客户";
            this.cmb_client.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_client.Location = new Point(265, 55);
            this.cmb_client.Size = new Size(140, 22);
            this.cmb_editNormType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_editNormType.Items.AddRange(new object[] { "20英尺", "40英尺" });
            this.cmb_editNormType.Location = new Point(420, 55);
            this.cmb_editNormType.Size = new Size(80, 22);
            this.btn_update.Location = new Point(515, 52);
            this.btn_update.Size = new Size(70, 28);
            this.btn_update.Text = "修改";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            this.btn_delete.Location = new Point(595, 52);
            this.btn_delete.Size = new Size(70, 28);
            this.btn_delete.Text = "删除";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            this.btn_print.Location = new Point(675, 52);
            this.btn_print.Size = new Size(70, 28);
            this.btn_print.Text = "打印";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            this.btn_preview.Location = new Point(755, 52);
            this.btn_preview.Size = new Size(80, 28);
            this.btn_preview.Text = "打印预览";
            this.btn_preview.Click += new System.EventHandler(this.btn_print_Click);
            this.grid_list.AllowUserToAddRows = false;
            this.grid_list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_list.AutoGenerateColumns = false;
            this.grid_list.Columns.AddRange(new DataGridViewColumn[] {
            new DataGridViewTextBoxColumn { DataPropertyName = "Number", HeaderText = "磅单号" },
            new DataGridViewTextBoxColumn { DataPropertyName = "CaseNumber", HeaderText = "箱号" },
            new DataGridViewTextBoxColumn { DataPropertyName = "Censor", HeaderText = "检测单位" },
            new DataGridViewTextBoxColumn { DataPropertyName = "Client", HeaderText = "客户" },
            new DataGridViewTextBoxColumn { DataPropertyName = "Operator", HeaderText = "操作员" },
            new DataGridViewTextBoxColumn { DataPropertyName = "Driver", HeaderText = "驾驶员" },
            new DataGridViewTextBoxColumn { DataPropertyName = "GrossWeight", HeaderText = "毛重" },
            new DataGridViewTextBoxColumn { DataPropertyName = "TareWeight", HeaderText = "皮重" },
            new DataGridViewTextBoxColumn { DataPropertyName = "NetWeight", HeaderText = "净重" },
            new DataGridViewTextBoxColumn { DataPropertyName = "NormType", HeaderText = "箱型" },
            new DataGridViewTextBoxColumn { DataPropertyName = "DeviationX", HeaderText = "X偏差" },
            new DataGridViewTextBoxColumn { DataPropertyName = "DeviationY", HeaderText = "Y偏差" },
            new DataGridViewTextBoxColumn { DataPropertyName = "DeviationWeight", HeaderText = "偏重" },
            new DataGridViewTextBoxColumn { DataPropertyName = "State", HeaderText = "状态" },
            new DataGridViewTextBoxColumn { DataPropertyName = "Time", HeaderText = "时间", Width = 140 }});
            this.grid_list.Location = new Point(15, 95);
            this.grid_list.MultiSelect = false;
            this.grid_list.ReadOnly = true;
            this.grid_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_list.Size = new Size(870, 450);
            this.grid_list.SelectionChanged += new System.EventHandler(this.grid_list_SelectionChanged);
            this.ClientSize = new Size(900, 560);
            this.Controls.AddRange(new Control[] {
            this.lbl_keyWord, this.txt_keyWord, this.chk_time, this.dtp_start, this.dtp_end, this.cmb_normType, this.cmb_state,
            this.btn_search, this.lbl_censor, this.cmb_censor, this.lbl_client, this.cmb_client, this.cmb_editNormType,
            this.btn_update, this.btn_delete, this.btn_print, this.btn_preview, this.grid_list });
            this.Name = "RecordForm";
            this.Text = "称重记录";
            this.Load += new System.EventHandler(this.RecordForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_list)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lbl_keyWord;
        private TextBox txt_keyWord;
        private CheckBox chk_time;
        private DateTimePicker dtp_start;
        private DateTimePicker dtp_end;
        private ComboBox cmb_normType;
        private ComboBox cmb_state;
        private Button btn_search;
        private Label lbl_censor;
        private ComboBox cmb_censor;
        private Label lbl_client;
        private ComboBox cmb_client;
        private ComboBox cmb_editNormType;
        private Button btn_update;
        private Button btn_delete;
        private Button btn_print;
        private Button btn_preview;
        private DataGridView grid_list;
    }
}
