/*
 * Changes the password of the operator held in currentOperator. The new password must be non-empty
 * and typed the same twice, and the old one must match the record freshly read by Id. The new
 * password is then written to both the store and currentOperator.
 */
using AOES.Code;
using AOES.Model;
using System;
using System.Windows.Forms;

namespace AOES
{
    public partial class ChangePwd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be set by the caller before OK is clicked; its Id picks the stored record to check
        /// and update.
        /// </summary>
        public OperatorModel currentOperator;

        public ChangePwd()
        {
            InitializeComponent();
        }

        private async void btn_ok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_newPwd.Text))
            {
                MessageBox.Show("请输入新密码", "提示");
                return;
            }
            if (txt_newPwd.Text != txt_confirmPwd.Text)
            {
                MessageBox.Show("两次输入的新密码不一致", "提示");
                return;
            }
            try
            {
                var repository = new OperatorRepository();
                var user = await repository.Get(currentOperator.Id);
                if (txt_oldPwd.Text != user.Pwd)
                {
                    MessageBox.Show("原密码错误", "提示");
                    return;
                }
                user.Pwd = txt_newPwd.Text;
                await repository.Update(user);
                currentOperator.Pwd = user.Pwd;
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("修改失败：" + ex.Message, "错误");
                return;
            }
            MessageBox.Show("密码修改成功", "提示");
            // Reached only on success; setting DialogResult ends a ShowDialog call with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
