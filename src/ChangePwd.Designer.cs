using System.Drawing;
using System.Windows.Forms;

namespace AOES
{
    partial class ChangePwd
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_oldPwd = new Label();
            this.txt_oldPwd = new TextBox();
            this.lbl_newPwd = new Label();
            this.txt_newPwd = new TextBox();
            this.lbl_confirmPwd = new Label();
            this.txt_confirmPwd = new TextBox();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            this.lbl_oldPwd.AutoSize = true;
            this.lbl_oldPwd.Location = new Point(25, 28);
            this.lbl_oldPwd.Text = "原密码";
            this.txt_oldPwd.Location = new Point(110, 25);
            this.txt_oldPwd.PasswordChar = '*';
            this.txt_oldPwd.Size = new Size(170, 22);
            this.lbl_newPwd.AutoSize = true;
            this.lbl_newPwd.Location = new Point(25, 63);
            this.lbl_newPwd.Text = "新密码";
            this.txt_newPwd.Location = new Point(110, 60);
            this.txt_newPwd.PasswordChar = '*';
            this.txt_newPwd.Size = new Size(170, 22);
            this.lbl_confirmPwd.AutoSize = true;
            this.lbl_confirmPwd.Location = new Point(25, 98);
            this.lbl_confirmPwd.Text = "确认新密码";
            this.txt_confirmPwd.Location = new Point(110, 95);
            this.txt_confirmPwd.PasswordChar = '*';
            this.txt_confirmPwd.Size = new Size(170, 22);
            this.btn_ok.Location = new Point(110, 135);
            this.btn_ok.Size = new Size(80, 28);
            this.btn_ok.Text = "确定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(200, 135);
            this.btn_cancel.Size = new Size(80, 28);
            this.btn_cancel.Text = "取消";
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(320, 185);
            this.Controls.AddRange(new Control[] { this.lbl_oldPwd, this.txt_oldPwd, this.lbl_newPwd, this.txt_newPwd, this.lbl_confirmPwd, this.txt_confirmPwd, this.btn_ok, this.btn_cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ChangePwd";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lbl_oldPwd;
        private TextBox txt_oldPwd;
        private Label lbl_newPwd;
        private TextBox txt_newPwd;
        private Label lbl_confirmPwd;
        private TextBox txt_confirmPwd;
        private Button btn_ok;
        private Button btn_cancel;
    }
}
