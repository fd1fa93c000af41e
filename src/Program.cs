/*
 * Runs the login-then-main-window loop. Each pass shows LoginForm, hands the operator it returns
 * to a new MainForm and runs that form. The application ends when the login is not confirmed with
 * OK, or when the main form closes with any DialogResult other than Retry.
 */
using AOES.Model;
using System;
using System.Windows.Forms;

namespace AOES
{
    static class Program
    {
        /// <summary>
        /// 登录后打开主窗体；安全退出（DialogResult.Retry）后重新登录
        /// </summary>
        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            while (true)
            {
                OperatorModel user;
                using (LoginForm login = new LoginForm())
                {
                    if (login.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    user = login.Operator;
                }
                using (MainForm form = new MainForm { Operator = user })
                {
                    Application.Run(form);
                    if (form.DialogResult != DialogResult.Retry)
                    {
                        return;
                    }
                }
            }
        }
    }
}
