using System.Drawing;
using System.Windows.Forms;

namespace AOES
{
    partial class SystemSetForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_feetWeight20 = new Label();
            this.txt_feetWeight20 = new TextBox();
            this.lbl_feetWeight40 = new Label();
            this.txt_feetWeight40 = new TextBox();
            this.chk_driverSetCaseNumber = new CheckBox();
            this.btn_saveConfig = new Button();
            this.grid_list = new DataGridView();
            this.lbl_displayName = new Label();
            this.txt_displayName = new TextBox();
            this.lbl_cellCoord = new Label();
            this.txt_cellCoord = new TextBox();
            this.chk_inUse = new CheckBox();
            this.btn_savePrint = new Button();
            this.btn_state = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_list)).BeginInit();
            this.SuspendLayout();
            this.lbl_feetWeight20.AutoSize = true;
            this.lbl_feetWeight20.Location = new Point(15, 18);
            this.lbl_feetWeight20.Text = "20英尺皮重";
            this.txt_feetWeight20.Location = new Point(90, 15);
            this.txt_feetWeight20.Size = new Size(70, 22);
            this.lbl_feetWeight40.AutoSize = true;
            this.lbl_feetWeight40.Location = new Point(175, 18);
            this.lbl_feetWeight40.Text = "40英尺皮重";
            this.txt_feetWeight40.Location = new Point(250, 15);
            this.txt_feetWeight40.Size = new Size(70, 22);
            this.chk_driverSetCaseNumber.Location = new Point(340, 15);
            this.chk_driverSetCaseNumber.Size = new Size(200, 22);
            this.chk_driverSetCaseNumber.Text = "司磅员在秤上设置箱号";
            this.btn_saveConfig.Location = new Point(560, 12);
            this.btn_saveConfig.Size = new Size(80, 28);
            this.btn_saveConfig.Text = "保存";
            this.btn_saveConfig.Click += new System.EventHandler(this.btn_saveConfig_Click);
            this.grid_list.AllowUserToAddRows = false;
            this.grid_list.AutoGenerateColumns = false;
            this.grid_list.Columns.AddRange(new DataGridViewColumn[] {
            new DataGridViewTextBoxColumn { DataPropertyName = "FieldName", HeaderText = "字段", Width = 130 },
            new DataGridViewTextBoxColumn { DataPropertyName = "DisplayName", HeaderText = "显示名称", Width = 130 },
            new DataGridViewTextBoxColumn { DataPropertyName = "CellCoord", HeaderText = "单元格", Width = 130 },
            new DataGridViewCheckBoxColumn { DataPropertyName = "InUse", HeaderText = "启用" }});
            this.grid_list.Location = new Point(15, 55);
            this.grid_list.MultiSelect = false;
            this.grid_list.ReadOnly = true;
            this.grid_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_list.Size = new Size(650, 330);
            this.grid_list.SelectionChanged += new System.EventHandler(this.grid_list_SelectionChanged);
            this.lbl_displayName.AutoSize = true;
            this.lbl_displayName.Location = new Point(15, 403);
            this.lbl_displayName.Text = "显示名称";
            this.txt_displayName.Location = new Point(75, 400);
            this.txt_displayName.Size = new Size(110, 22);
            this.lbl_cellCoord.AutoSize = true;
            this.lbl_cellCoord.Location = new Point(200, 403);
            this.lbl_cellCoord.Text = "单元格";
            this.txt_cellCoord.Location = new Point(250, 400);
            this.txt_cellCoord.Size = new Size(100, 22);
            this.chk_inUse.Location = new Point(365, 400);
            this.chk_inUse.Size = new Size(60, 22);
            this.chk_inUse.Text = "启用";
            this.btn_savePrint.Location = new Point(435, 397);
            this.btn_savePrint.Size = new Size(80, 28);
            this.btn_savePrint.Text = "保存";
            this.btn_savePrint.Click += new System.EventHandler(this.btn_savePrint_Click);
            this.btn_state.Location = new Point(525, 397);
            this.btn_state.Size = new Size(90, 28);
            this.btn_state.Text = "启用/停用";
            this.btn_state.Click += new System.EventHandler(this.btn_state_Click);
            this.ClientSize = new Size(680, 440);
            this.Controls.AddRange(new Control[] {
            this.lbl_feetWeight20, this.txt_feetWeight20, this.lbl_feetWeight40, this.txt_feetWeight40, this.chk_driverSetCaseNumber,
            this.btn_saveConfig, this.grid_list, this.lbl_displayName, this.txt_displayName, this.lbl_cellCoord, this.txt_cellCoord,
            this.chk_inUse, this.btn_savePrint, this.btn_state });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SystemSetForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.SystemSetForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_list)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lbl_feetWeight20;
        private TextBox txt_feetWeight20;
        private Label lbl_feetWeight40;
        private TextBox txt_feetWeight40;
        private CheckBox chk_driverSetCaseNumber;
        private Button btn_saveConfig;
        private DataGridView grid_list;
        private Label lbl_displayName;
        private TextBox txt_displayName;
        private Label lbl_cellCoord;
        private TextBox txt_cellCoord;
        private CheckBox chk_inUse;
        private Button btn_savePrint;
        private Button btn_state;
    }
}
