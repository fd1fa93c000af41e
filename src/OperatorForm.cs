/*
 * Lists operators and edits them. Selecting a grid row copies its fields into the boxes. The add,
 * update and delete buttons pass a repository write to Save, which reports a -1 result as a
 * duplicate name and then reloads the grid. One repository instance serves every call.
 */
using AOES.Code;
using AOES.Model;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AOES
{
    public partial class OperatorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Assigned by the caller; the delete handler reads its Id, so it must be set before a
        /// delete is tried.
        /// </summary>
        public OperatorModel currentUser;

        private readonly OperatorRepository repository = new OperatorRepository();

        public OperatorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The operator bound to the current grid row, or null when no row is current.
        /// </summary>
        private OperatorModel Selected => grid_list.CurrentRow?.DataBoundItem as OperatorModel;

        /// <summary>
        /// 执行写入（-1 表示用户名已存在）后刷新列表
        /// </summary>
        private async Task Save(Func<Task<int>> write)
        {
            try
            {
                // With a null write this only reloads the list, as Load does. An exception from
                // the write skips the reload and is logged and shown.
                if (write != null && await write() == -1)
                {
                    MessageBox.Show("用户名已存在", "提示");
                }
                grid_list.DataSource = await repository.GetList();
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("操作失败：" + ex.Message, "错误");
            }
        }

        private OperatorModel ReadBoxes()
        {
            if (string.IsNullOrWhiteSpace(txt_name.Text))
            {
                MessageBox.Show("请输入用户名", "提示");
                return null;
            }
            if (string.IsNullOrEmpty(txt_pwd.Text))
            {
                MessageBox.Show("请输入密码", "提示");
                return null;
            }
            // Name and TrueName are trimmed, the password is kept as typed, and Role takes the
            // combo index.
            return new OperatorModel { Name = txt_name.Text.Trim(), TrueName = txt_trueName.Text.Trim(), Pwd = txt_pwd.Text, Role = cmb_role.SelectedIndex };
        }

        private async void OperatorForm_Load(object sender, EventArgs e)
        {
            // Defaults the role to the second item before the grid is filled.
            cmb_role.SelectedIndex = 1;
            await Save(null);
        }

        private void grid_list_SelectionChanged(object sender, EventArgs e)
        {
            var item = Selected;
            if (item != null)
            {
                txt_name.Text = item.Name;
                txt_trueName.Text = item.TrueName;
                txt_pwd.Text = item.Pwd;
                // Any role value other than 1 selects index 0.
                cmb_role.SelectedIndex = item.Role == 1 ? 1 : 0;
            }
        }

        private async void btn_add_Click(object sender, EventArgs e)
        {
            var item = ReadBoxes();
            if (item != null)
            {
                await Save(() => repository.Insert(item));
            }
        }

        private async void btn_update_Click(object sender, EventArgs e)
        {
            var selected = Selected;
            if (selected == null)
            {
                MessageBox.Show("请选择一行", "提示");
                return;
            }
            var item = ReadBoxes();
            if (item != null)
            {
                // Id and Time come from the selected row, so the update targets that row and keeps
                // its time.
                item.Id = selected.Id;
                item.Time = selected.Time;
                await Save(() => repository.Update(item));
            }
        }

        private async void btn_delete_Click(object sender, EventArgs e)
        {
            var selected = Selected;
            if (selected == null)
            {
                MessageBox.Show("请选择一行", "提示");
            }
            else if (selected.Id == currentUser.Id)
            {
                MessageBox.Show("不能删除当前登录的用户", "提示");
            }
            else if (MessageBox.Show("确定删除 " + selected.Name + "？", "删除", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                await Save(() => repository.Delete(selected.Id));
            }
        }
    }
}
