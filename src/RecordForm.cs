/*
 * Lists weighing records filtered by keyword, optional time range, norm type and state, and lets
 * the user edit, delete, preview or print the selected one. Every action reads the selected row
 * through Selected, so the grid must be bound to RecordModel items. Each change re-runs Search, so
 * the grid always shows what the repository returns after a write. The censor and client lists
 * must be loaded before a row is selected, because selection matches rows against their names.
 */
using AOES.Code;
using AOES.Model;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AOES
{
    public partial class RecordForm : DevExpress.XtraEditors.XtraForm
    {
        public OperatorModel currentUser;

        private readonly RecordRepository recordRepository = new RecordRepository();

        public RecordForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when no row is current or its bound item is not a RecordModel, so the handlers
        /// check for null before acting.
        /// </summary>
        private RecordModel Selected => grid_list.CurrentRow?.DataBoundItem as RecordModel;

        private async void RecordForm_Load(object sender, EventArgs e)
        {
            // Both filter combos start on their first item, and the default range is today up to
            // the start of tomorrow.
            cmb_normType.SelectedIndex = cmb_state.SelectedIndex = 0;
            dtp_start.Value = DateTime.Today;
            dtp_end.Value = DateTime.Today.AddDays(1);
            try
            {
                // DisplayMember is set before DataSource so the items show their Name from the
                // first bind.
                cmb_censor.DisplayMember = cmb_client.DisplayMember = "Name";
                cmb_censor.DataSource = await new CensorRepository().GetList();
                cmb_client.DataSource = await new ClientRepository().GetList();
                await Search();
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("读取数据失败：" + ex.Message, "错误");
            }
        }

        private async Task Search()
        {
            // When chk_time is unchecked both bounds go as null, which leaves time out of the
            // filter; the combo Text values are passed as they are.
            grid_list.DataSource = await recordRepository.GetList(txt_keyWord.Text.Trim(),
                chk_time.Checked ? dtp_start.Value : (DateTime?)null, chk_time.Checked ? dtp_end.Value : (DateTime?)null,
                cmb_normType.Text, cmb_state.Text);
        }

        private async void btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                await Search();
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("查询失败：" + ex.Message, "错误");
            }
        }

        private void grid_list_SelectionChanged(object sender, EventArgs e)
        {
            var record = Selected;
            if (record != null)
            {
                // FindStringExact returns -1 for a name not in the list, which clears the combo.
                // Update then falls back to the record's own value.
                cmb_censor.SelectedIndex = cmb_censor.FindStringExact(record.Censor);
                cmb_client.SelectedIndex = cmb_client.FindStringExact(record.Client);
                cmb_editNormType.Text = record.NormType;
            }
        }

        private async void btn_update_Click(object sender, EventArgs e)
        {
            var record = Selected;
            if (record == null)
            {
                MessageBox.Show("请选择一条记录", "提示");
                return;
            }
            try
            {
                var config = await new ConfigRepository().Get();
                // With no combo item selected the existing name is kept, so a censor missing from
                // the list is not blanked.
                record.Censor = (cmb_censor.SelectedItem as CensorModel)?.Name ?? record.Censor;
                record.Client = (cmb_client.SelectedItem as ClientModel)?.Name ?? record.Client;
                // The order matters: tare is derived from the new norm type, and net from that
                // tare. For example, gross 30000 and tare 2200 give net 27800.
                record.NormType = cmb_editNormType.Text;
                record.TareWeight = RealTimeForm.TareWeight(record.NormType, config);
                record.NetWeight = record.GrossWeight - record.TareWeight;
                // currentUser must be set by whoever opens the form, or this line throws and the
                // catch reports the failure.
                record.Operator = currentUser.Name;
                await recordRepository.Update(record);
                await Search();
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("修改失败：" + ex.Message, "错误");
            }
        }

        private async void btn_delete_Click(object sender, EventArgs e)
        {
            var record = Selected;
            if (record == null)
            {
                MessageBox.Show("请选择一条记录", "提示");
                return;
            }
            // Only an explicit Yes goes on to delete the record by Id.
            if (MessageBox.Show("确定删除磅单 " + record.Number + "？", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                await recordRepository.Delete(record.Id);
                await Search();
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("删除失败：" + ex.Message, "错误");
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            var record = Selected;
            if (record == null)
            {
                MessageBox.Show("请选择一条记录", "提示");
                return;
            }
            try
            {
                // One handler serves both buttons: btn_preview previews, and any other sender
                // prints. The using block disposes the printer even if printing throws.
                using (var printer = new Printer("WeighTicket", record))
                {
                    if (sender == btn_preview)
                    {
                        printer.PrintPreview();
                    }
                    else
                    {
                        printer.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("打印失败：" + ex.Message, "错误");
            }
        }
    }
}
