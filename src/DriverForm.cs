/*
 * Manages driver records, each an integer code and a name, from DriverRepository in a read-only
 * grid. Handlers build a DriverModel from the boxes, then pass the repository call to Save. Save
 * runs it, reports -1 as a name or code already in use and reloads the grid from GetList; the Load
 * handler calls Save with no write. Selecting a row copies its code and name into the boxes.
 */
using AOES.Code;
using AOES.Model;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AOES
{
    public partial class DriverForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly DriverRepository repository = new DriverRepository();

        public DriverForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when there is no current row or it is not bound to a DriverModel.
        /// </summary>
        private DriverModel Selected => grid_list.CurrentRow?.DataBoundItem as DriverModel;

        /// <summary>
        /// 执行写入（-1 表示姓名或编号已存在）后刷新列表
        /// </summary>
        private async Task Save(Func<Task<int>> write)
        {
            try
            {
                // Save(null) only reloads. After a write, the grid is reloaded whatever the
                // result, and any exception is logged and shown.
                if (write != null && await write() == -1)
                {
                    MessageBox.Show("姓名或编号已存在", "提示");
                }
                grid_list.DataSource = await repository.GetList();
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("操作失败：" + ex.Message, "错误");
            }
        }

        private DriverModel ReadBoxes()
        {
            if (string.IsNullOrWhiteSpace(txt_name.Text))
            {
                MessageBox.Show("请输入姓名", "提示");
                return null;
            }
            // The name is checked first. The trimmed code must parse as an int, so " 7 " gives 7,
            // while "7a" or an empty box stops here.
            if (!int.TryParse(txt_code.Text.Trim(), out int code))
            {
                MessageBox.Show("编号须为整数", "提示");
                return null;
            }
            return new DriverModel { Code = code, Name = txt_name.Text.Trim() };
        }

        private async void DriverForm_Load(object sender, EventArgs e)
        {
            await Save(null);
        }

        private void grid_list_SelectionChanged(object sender, EventArgs e)
        {
            var item = Selected;
            if (item != null)
            {
                txt_code.Text = item.Code.ToString();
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
                // The selected row's Id targets the Update; code and name come from the boxes.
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
