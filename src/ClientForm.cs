/*
 * Keeps the client list from ClientRepository in a read-only grid, with one name box for adding,
 * renaming and deleting. Writes run through Save, which awaits the repository call, shows a
 * duplicate-name notice when it returns -1 and then refills the grid from GetList. The Load
 * handler passes no write, so it only fills the grid. Picking a row puts its name in the box.
 */
using AOES.Code;
using AOES.Model;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AOES
{
    public partial class ClientForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly ClientRepository repository = new ClientRepository();

        public ClientForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null if no row is current or the row is not bound to a ClientModel; callers stop on
        /// null.
        /// </summary>
        private ClientModel Selected => grid_list.CurrentRow?.DataBoundItem as ClientModel;

        /// <summary>
        /// 执行写入（-1 表示名称已存在）后刷新列表
        /// </summary>
        private async Task Save(Func<Task<int>> write)
        {
            try
            {
                if (write != null && await write() == -1)
                {
                    MessageBox.Show("名称已存在", "提示");
                }
                // Runs after a -1 as well as after success. A failure of the write or of this
                // reload is logged and shown.
                grid_list.DataSource = await repository.GetList();
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("操作失败：" + ex.Message, "错误");
            }
        }

        private ClientModel ReadBoxes()
        {
            if (string.IsNullOrWhiteSpace(txt_name.Text))
            {
                MessageBox.Show("请输入名称", "提示");
                return null;
            }
            // Blank or whitespace-only names were refused above; the stored name is trimmed.
            return new ClientModel { Name = txt_name.Text.Trim() };
        }

        private async void ClientForm_Load(object sender, EventArgs e)
        {
            await Save(null);
        }

        private void grid_list_SelectionChanged(object sender, EventArgs e)
        {
            var item = Selected;
            if (item != null)
            {
                txt_name.Text = item.Name;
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
                // Only the name comes from the box; the Id copied from the selected row tells
                // Update which record to change.
                item.Id = selected.Id;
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
            else if (MessageBox.Show("确定删除 " + selected.Name + "？", "删除", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                await Save(() => repository.Delete(selected.Id));
            }
        }
    }
}
