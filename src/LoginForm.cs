/*
 * Checks a user name and password against OperatorRepository. On a match it stores the operator in
 * Operator and closes the dialog with OK; otherwise it shows a message and stays open for another
 * try.
 */
using AOES.Code;
using AOES.Model;
using System;
using System.Windows.Forms;

namespace AOES
{
    public partial class LoginForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 登录成功的操作员
        /// </summary>
        public OperatorModel Operator;

        public LoginForm()
        {
            InitializeComponent();
        }

        private async void btn_login_Click(object sender, EventArgs e)
        {
            // Both fields must be non-empty, but a value of only spaces passes this check.
            if (string.IsNullOrEmpty(txt_name.Text) || string.IsNullOrEmpty(txt_pwd.Text))
            {
                MessageBox.Show("请输入用户名和密码", "提示");
                return;
            }
            try
            {
                Operator = await new OperatorRepository().Get(txt_name.Text, txt_pwd.Text);
            }
            catch (Exception ex)
            {
                // A lookup failure is logged in full, and the user sees only its message.
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("连接数据库失败：" + ex.Message, "错误");
                return;
            }
            // A null result means no operator matched.
            if (Operator == null)
            {
                MessageBox.Show("用户名或密码错误", "提示");
                return;
            }
            LogHelper.WriteInfo("登录：" + Operator.Name);
            DialogResult = DialogResult.OK;
        }
    }
}
