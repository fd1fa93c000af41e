using System.Drawing;
using System.Windows.Forms;

namespace AOES
{
    partial class OperatorForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_name = new Label();
            this.txt_name = new TextBox();
            this.lbl_trueName = new Label();
            this.txt_trueName = new TextBox();
            this.lbl_pwd = new Label();
            this.txt_pwd = new TextBox();
            this.cmb_role = new ComboBox();
            this.btn_add = new Button();
            this.btn_update = new Button();
            this.btn_delete = new Button();
            this.grid_list = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid_list)).BeginInit();
            this.SuspendLayout();
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new Point(15, 18);
            this.lbl_name.Text = "用户名";
            this.txt_name.Location = new Point(65, 15);
            this.txt_name.Size = new Size(110, 22);
            this.lbl_trueName.AutoSize = true;
            this.lbl_trueName.Location = new Point(190, 18);
            this.lbl_trueName.Text = "姓名";
            this.txt_trueName.Location = new Point(230, 15);
            this.txt_trueName.Size = new Size(90, 22);
            this.lbl_pwd.AutoSize = true;
            this.lbl_pwd.Location = new Point(335, 18);
            this.lbl_pwd.Text = "密码";
            this.txt_pwd.Location = new Point(370, 15);
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Size = new Size(90, 22);
            this.cmb_role.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_role.Items.AddRange(new object[] { "管理员", "普通用户" });
            this.cmb_role.Location = new Point(475, 15);
            this.cmb_role.Size = new Size(90, 22);
            this.btn_add.Location = new Point(580, 12);
            this.btn_add.Size = new Size(70, 28);
            this.btn_add.Text = "添加";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            this.btn_update.Location = new Point(660, 12);
            this.btn_update.Size = new Size(70, 28);
            this.btn_update.Text = "修改";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            this.btn_delete.Location = new Point(740, 12);
            this.btn_delete.Size = new Size(70, 28);
            this.btn_delete.Text = "删除";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            this.grid_list.AllowUserToAddRows = false;
            this.grid_list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_list.AutoGenerateColumns = false;
            this.grid_list.Columns.AddRange(new DataGridViewColumn[] {
            new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "用户名" },
            new DataGridViewTextBoxColumn { DataPropertyName = "TrueName", HeaderText = "姓名" },
            new DataGridViewTextBoxColumn { DataPropertyName = "RoleName", HeaderText = "角色" },
            new DataGridViewTextBoxColumn { DataPropertyName = "Time", HeaderText = "时间", Width = 140 }});
            this.grid_list.Location = new Point(15, 55);
            this.grid_list.MultiSelect = false;
            this.grid_list.ReadOnly = true;
            this.grid_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_list.Size = new Size(870, 490);
            this.grid_list.SelectionChanged += new System.EventHandler(this.grid_list_SelectionChanged);
            this.ClientSize = new Size(900, 560);
            this.Controls.AddRange(new Control[] { this.lbl_name, this.txt_name, this.lbl_trueName, this.txt_trueName, this.lbl_pwd, this.txt_pwd, this.cmb_role, this.btn_add, this.btn_update, this.btn_delete, this.grid_list });
            this.Name = "OperatorForm";
            this.Text = "用户列表";
            this.Load += new System.EventHandler(this.OperatorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_list)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lbl_name;
        private TextBox txt_name;
        private Label lbl_trueName;
        private TextBox txt_trueName;
        private Label lbl_pwd;
        private TextBox txt_pwd;
        private ComboBox cmb_role;
        private Button btn_add;
        private Button btn_update;
        private Button btn_delete;
        private DataGridView grid_list;
    }
}
