/*
 * Edits the tare weights for 20 ft and 40 ft containers, the driver-sets-case-number flag, and the
 * print field settings. Selecting a grid row loads that print setting from the repository into
 * current and the edit fields. Both print buttons go through SavePrintSet, which writes current
 * and then rebinds the grid.
 */
using AOES.Code;
using AOES.Dto;
using AOES.Model;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AOES
{
    public partial class SystemSetForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly ConfigRepository configRepository = new ConfigRepository();
        private readonly PrintSetRepository printSetRepository = new PrintSetRepository();
        /// <summary>
        /// The print setting last loaded by a row selection; SavePrintSet refuses to write while it
        /// is null.
        /// </summary>
        private PrintSetModel current;

        public SystemSetForm()
        {
            InitializeComponent();
        }

        private async void SystemSetForm_Load(object sender, EventArgs e)
        {
            try
            {
                var config = await configRepository.Get();
                txt_feetWeight20.Text = config.FeetWeight20.ToString();
                txt_feetWeight40.Text = config.FeetWeight40.ToString();
                chk_driverSetCaseNumber.Checked = config.DriverSetCaseNumber;
                // The grid is bound to GetList's result directly, without an await.
                grid_list.DataSource = printSetRepository.GetList();
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("读取设置失败：" + ex.Message, "错误");
            }
        }

        private async void btn_saveConfig_Click(object sender, EventArgs e)
        {
            // Both tare weights must parse as integers before anything is written.
            if (!int.TryParse(txt_feetWeight20.Text.Trim(), out int feetWeight20) || !int.TryParse(txt_feetWeight40.Text.Trim(), out int feetWeight40))
            {
                MessageBox.Show("皮重须为整数", "提示");
                return;
            }
            var config = new ConfigDto { FeetWeight20 = feetWeight20, FeetWeight40 = feetWeight40, DriverSetCaseNumber = chk_driverSetCaseNumber.Checked };
            try
            {
                // The two updates run in order. If the second throws, the first has already
                // completed when 保存失败 is shown.
                await configRepository.UpdateFeetSetAsync(config);
                await configRepository.UpdateCaseNumberSetAsync(config);
                MessageBox.Show("保存成功", "提示");
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("保存失败：" + ex.Message, "错误");
            }
        }

        private async void grid_list_SelectionChanged(object sender, EventArgs e)
        {
            if (grid_list.CurrentRow?.DataBoundItem is PrintSetModel row)
            {
                try
                {
                    // The row is reloaded by Id, so the edit fields show stored values rather than
                    // the grid copy.
                    current = await printSetRepository.Get(row.Id);
                    txt_displayName.Text = current.DisplayName;
                    txt_cellCoord.Text = current.CellCoord;
                    chk_inUse.Checked = current.InUse;
                }
                catch (Exception ex)
                {
                    LogHelper.WriteError(ex.ToString());
                    MessageBox.Show("读取打印设置失败：" + ex.Message, "错误");
                }
            }
        }

        /// <summary>
        /// 写入打印设置后刷新列表
        /// </summary>
        private async Task SavePrintSet(Func<PrintSetModel, Task<int>> write)
        {
            if (current == null)
            {
                MessageBox.Show("请选择一行", "提示");
                return;
            }
            try
            {
                // The count returned by the write delegate is not used. Only an exception counts
                // as failure.
                await write(current);
                grid_list.DataSource = printSetRepository.GetList();
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("保存失败：" + ex.Message, "错误");
            }
        }

        private async void btn_savePrint_Click(object sender, EventArgs e)
        {
            await SavePrintSet(set =>
            {
                // The edit fields are copied into current before Update, so current holds the new
                // values even if the write fails.
                set.DisplayName = txt_displayName.Text.Trim();
                set.CellCoord = txt_cellCoord.Text.Trim();
                set.InUse = chk_inUse.Checked;
                return printSetRepository.Update(set);
            });
        }

        private async void btn_state_Click(object sender, EventArgs e)
        {
            // The new state is the opposite of current.InUse as loaded, not of the chk_inUse
            // checkbox.
            await SavePrintSet(set => printSetRepository.SetState(set.Id, !set.InUse));
        }
    }
}
