using System.Drawing;
using System.Windows.Forms;

namespace AOES
{
    partial class ServerSet
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_server = new Label();
            this.txt_server = new TextBox();
            this.lbl_port = new Label();
            this.txt_port = new TextBox();
            this.lbl_database = new Label();
            this.txt_database = new TextBox();
            this.lbl_user = new Label();
            this.txt_user = new TextBox();
            this.lbl_pwd = new Label();
            this.txt_pwd = new TextBox();
            this.btn_test = new Button();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            this.lbl_server.AutoSize = true;
            this.lbl_server.Location = new Point(25, 28);
            this.lbl_server.Text = "服务器";
            this.txt_server.Location = new Point(90, 25);
            this.txt_server.Size = new Size(190, 22);
            this.lbl_port.AutoSize = true;
            this.lbl_port.Location = new Point(25, 63);
            this.lbl_port.Text = "端口";
            this.txt_port.Location = new Point(90, 60);
            this.txt_port.Size = new Size(190, 22);
            this.lbl_database.AutoSize = true;
            this.lbl_database.Location = new Point(25, 98);
            this.lbl_database.Text = "数据库";
            this.txt_database.Location = new Point(90, 95);
            this.txt_database.Size = new Size(190, 22);
            this.lbl_user.AutoSize = true;
            this.lbl_user.Location = new Point(25, 133);
            this.lbl_user.Text = "用户名";
            this.txt_user.Location = new Point(90, 130);
            this.txt_user.Size = new Size(190, 22);
            this.lbl_pwd.AutoSize = true;
            this.lbl_pwd.Location = new Point(25, 168);
            this.lbl_pwd.Text = "密码";
            this.txt_pwd.Location = new Point(90, 165);
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Size = new Size(190, 22);
            this.btn_test.Location = new Point(25, 210);
            this.btn_test.Size = new Size(75, 28);
            this.btn_test.Text = "测试";
            this.btn_test.Click += new System.EventHandler(this.btn_test_Click);
            this.btn_ok.Location = new Point(115, 210);
            this.btn_ok.Size = new Size(75, 28);
            this.btn_ok.Text = "确定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(205, 210);
            this.btn_cancel.Size = new Size(75, 28);
            this.btn_cancel.Text = "取消";
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(310, 260);
            this.Controls.AddRange(new Control[] {
            this.lbl_server, this.txt_server, this.lbl_port, this.txt_port, this.lbl_database, this.txt_database,
            this.lbl_user, this.txt_user, this.lbl_pwd, this.txt_pwd, this.btn_test, this.btn_ok, this.btn_cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ServerSet";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "服务器设置";
            this.Load += new System.EventHandler(this.ServerSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lbl_server;
        private TextBox txt_server;
        private Label lbl_port;
        private TextBox txt_port;
        private Label lbl_database;
        private TextBox txt_database;
        private Label lbl_user;
        private TextBox txt_user;
        private Label lbl_pwd;
        private TextBox txt_pwd;
        private Button btn_test;
        private Button btn_ok;
        private Button btn_cancel;
    }
}
