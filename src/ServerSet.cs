/*
 * Edits the "myconn" connection string in the executable's config file. The fields start from the
 * stored string, can be tested with a live connection, and are written back on OK.
 * ConnectionString rebuilds the string from the inputs and keeps every other option already in
 * myconn.
 */
using AOES.Code;
using MySql.Data.MySqlClient;
using System;
using System.Configuration;
using System.Windows.Forms;

namespace AOES
{
    public partial class ServerSet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened once per form, so Load reads and OK saves the same Configuration object.
        /// </summary>
        private readonly Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        public ServerSet()
        {
            InitializeComponent();
        }

        private void ServerSet_Load(object sender, EventArgs e)
        {
            var builder = new MySqlConnectionStringBuilder(config.ConnectionStrings.ConnectionStrings["myconn"].ConnectionString);
            txt_server.Text = builder.Server;
            txt_port.Text = builder.Port.ToString();
            txt_database.Text = builder.Database;
            txt_user.Text = builder.UserID;
            txt_pwd.Text = builder.Password;
        }

        /// <summary>
        /// 由输入框生成连接字符串，其余选项沿用 myconn
        /// </summary>
        private string ConnectionString()
        {
            // The port must parse as an unsigned integer. Otherwise the user is told and null is
            // returned, and both callers stop on null.
            if (!uint.TryParse(txt_port.Text.Trim(), out uint port))
            {
                MessageBox.Show("端口须为整数", "提示");
                return null;
            }
            // Starting from the stored string keeps options the dialog does not show. The password
            // is not trimmed, since spaces may belong to it.
            var builder = new MySqlConnectionStringBuilder(config.ConnectionStrings.ConnectionStrings["myconn"].ConnectionString)
            {
                Server = txt_server.Text.Trim(),
                Port = port,
                Database = txt_database.Text.Trim(),
                UserID = txt_user.Text.Trim(),
                Password = txt_pwd.Text,
            };
            return builder.ConnectionString;
        }

        private void btn_test_Click(object sender, EventArgs e)
        {
            string connectionString = ConnectionString();
            if (connectionString == null)
            {
                return;
            }
            try
            {
                // Success is shown only if the call returns without throwing; the returned
                // connection is disposed at once.
                using (DataBaseConfig.GetSqlConnection(connectionString))
                {
                    MessageBox.Show("连接成功", "提示");
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("连接失败：" + ex.Message, "错误");
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string connectionString = ConnectionString();
            if (connectionString == null)
            {
                return;
            }
            config.ConnectionStrings.ConnectionStrings["myconn"].ConnectionString = connectionString;
            // The file is saved before DialogResult is set, which closes the dialog as OK.
            config.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
