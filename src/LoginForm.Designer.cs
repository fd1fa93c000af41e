using System.Drawing;
using System.Windows.Forms;

namespace AOES
{
    partial class LoginForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_name = new Label();
            this.txt_name = new TextBox();
            this.lbl_pwd = new Label();
            this.txt_pwd = new TextBox();
            this.btn_login = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new Point(30, 33);
            this.lbl_name.Text = "用户名";
            this.txt_name.Location = new Point(100, 30);
            this.txt_name.Size = new Size(180, 21);
            this.lbl_pwd.AutoSize = true;
            this.lbl_pwd.Location = new Point(30, 73);
            this.lbl_pwd.Text = "密码";
            this.txt_pwd.Location = new Point(100, 70);
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Size = new Size(180, 21);
            this.btn_login.Location = new Point(100, 115);
            this.btn_login.Size = new Size(80, 28);
            this.btn_login.Text = "登录";
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(200, 115);
            this.btn_cancel.Size = new Size(80, 28);
            this.btn_cancel.Text = "取消";
            this.AcceptButton = this.btn_login;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(320, 170);
            this.Controls.AddRange(new Control[] { this.lbl_name, this.txt_name, this.lbl_pwd, this.txt_pwd, this.btn_login, this.btn_cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "集装箱电子秤数据采集系统 - 登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lbl_name;
        private TextBox txt_name;
        private Label lbl_pwd;
        private TextBox txt_pwd;
        private Button btn_login;
        private Button btn_cancel;
    }
}
