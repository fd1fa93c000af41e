/*
 * Polls the selected weighing device each second and saves its last good reading as a record. The
 * timer tick reads the device on a worker thread and reloads settings and the driver. It shows the
 * result only if the device selection is unchanged, and the reading flag stops ticks from
 * overlapping. Saving builds a record with CreateRecord, adds the typed case number, censor,
 * client and operator, then inserts and prints it and reloads the latest 20 records.
 */
using AOES.Code;
using AOES.Controller;
using AOES.Dto;
using AOES.Model;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AOES
{
    public partial class RealTimeForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the caller; its Name is written into each saved record.
        /// </summary>
        public OperatorModel currentUser;

        private ConfigDto config;
        private DeviceReader reader;
        /// <summary>
        /// True after a successful connect; cleared when a read fails or the device changes, so a
        /// later tick reconnects.
        /// </summary>
        private bool connected;
        private bool reading;
        /// <summary>
        /// Last reading whose flags were also read, or null; the save button records it.
        /// </summary>
        private ValueDataModel current;
        private DriverModel driver;

        public RealTimeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 由读数生成称重记录：皮重按箱型取设置，净重 = 毛重 − 皮重，状态 0 为合格
        /// </summary>
        internal static RecordModel CreateRecord(ValueDataModel value, DriverModel driver, ConfigDto config)
        {
            // Code 40 maps to 40英尺 and any other code to 20英尺. For example, with FeetWeight40 =
            // 3800 and a total of 30000, a code-40 reading gets tare 3800 and net weight 26200.
            string normType = value.NormType == 40 ? "40英尺" : "20英尺";
            int tare = TareWeight(normType, config);
            // Driver falls back to the raw code from the reading when no driver was found, and
            // State is 合格 only for status 0.
            return new RecordModel
            {
                CaseNumber = value.CaseNumber,
                Driver = driver?.Name ?? value.Driver.ToString(),
                GrossWeight = value.TotalWeight,
                TareWeight = tare,
                NetWeight = value.TotalWeight - tare,
                NormType = normType,
                DeviationX = value.DeviationX,
                DeviationY = value.DeviationY,
                DeviationWeight = value.DeviationWeight,
                Lamp = value.Status,
                State = value.Status == 0 ? "合格" : "不合格",
                Time = DateTime.Now,
            };
        }

        /// <summary>
        /// 箱型对应的皮重：40英尺取 FeetWeight40，其余取 FeetWeight20
        /// </summary>
        internal static int TareWeight(string normType, ConfigDto config)
        {
            // Only the exact string 40英尺 selects the 40-foot weight; anything else, null included,
            // gets the 20-foot one.
            return normType == "40英尺" ? config.FeetWeight40 : config.FeetWeight20;
        }

        private async void RealTimeForm_Load(object sender, EventArgs e)
        {
            ShowValue(null, null);
            try
            {
                config = await new ConfigRepository().Get();
                txt_caseNumber.ReadOnly = config.DriverSetCaseNumber;
                cmb_censor.DisplayMember = cmb_client.DisplayMember = cmb_device.DisplayMember = "Name";
                cmb_censor.DataSource = await new CensorRepository().GetList();
                cmb_client.DataSource = await new ClientRepository().GetList();
                cmb_device.DataSource = await new DeviceRepository().GetList();
                grid_list.DataSource = await new RecordRepository().GetTop(20);
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("读取数据失败：" + ex.Message, "错误");
            }
            // Starts even if loading failed; ticks return early until a reader exists.
            timer_read.Start();
        }

        private void cmb_device_SelectedIndexChanged(object sender, EventArgs e)
        {
            reader?.Close();
            // A selection that is not a DeviceModel leaves reader null, which makes ticks return
            // early.
            reader = cmb_device.SelectedItem is DeviceModel device ? new DeviceReader(device) : null;
            connected = false;
        }

        private async void timer_read_Tick(object sender, EventArgs e)
        {
            if (reader == null || reading)
            {
                return;
            }
            reading = true;
            // Captured so the result can be checked against the current reader after the awaits.
            var plc = reader;
            ValueDataModel value = null;
            SwitchDataModel flags = null;
            await Task.Run(() =>
            {
                // Connect is tried only while disconnected. The connection counts as live only
                // when both the value read and the switch read returned data.
                connected = connected || plc.Connect();
                value = connected ? plc.ReadValue() : null;
                flags = value != null ? plc.ReadSwitch() : null;
                connected = flags != null;
            });
            try
            {
                config = await new ConfigRepository().Get();
                if (flags != null)
                {
                    driver = await new DriverRepository().Get(value.Driver);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
            }
            // If the device changed during the read, this stale result is dropped.
            if (plc == reader)
            {
                current = flags != null ? value : null;
                lbl_state.Text = current != null ? "已连接" : "未连接：" + plc.Message;
                ShowValue(current, flags);
            }
            reading = false;
        }

        private void ShowValue(ValueDataModel value, SwitchDataModel flags)
        {
            // Rechecked on each refresh because config is reloaded every tick. When the setting is
            // on, the box is read-only and mirrors the reading's case number, blank when there is
            // no reading. With no config it stays editable.
            txt_caseNumber.ReadOnly = config?.DriverSetCaseNumber == true;
            if (txt_caseNumber.ReadOnly)
            {
                txt_caseNumber.Text = value?.CaseNumber;
            }
            // The driver name appears only with a reading, and comes from the driver loaded by the
            // last tick.
            lbl_driver.Text = "驾驶员：" + value?.Driver + " " + (value != null ? driver?.Name : null);
            lbl_totalWeight.Text = "总重：" + value?.TotalWeight + " kg";
            lbl_normType.Text = "箱型：" + value?.NormType;
            lbl_deviationX.Text = "X偏差：" + value?.DeviationX;
            lbl_deviationY.Text = "Y偏差：" + value?.DeviationY;
            lbl_deviationWeight.Text = "偏重：" + value?.DeviationWeight;
            lbl_status.Text = "状态：" + value?.Status;
            lbl_partWeight1.Text = "分重1：" + value?.PartWeight1;
            lbl_partWeight2.Text = "分重2：" + value?.PartWeight2;
            lbl_partWeight3.Text = "分重3：" + value?.PartWeight3;
            lbl_partWeight4.Text = "分重4：" + value?.PartWeight4;
            chk_qz.Checked = flags?.QZ == true;
            chk_yj.Checked = flags?.YJ == true;
            chk_cz.Checked = flags?.CZ == true;
            chk_wd.Checked = flags?.WD == true;
            chk_px.Checked = flags?.PX == true;
            chk_pz.Checked = flags?.PZ == true;
        }

        private async void btn_save_Click(object sender, EventArgs e)
        {
            if (current == null)
            {
                MessageBox.Show("未读取到称重数据", "提示");
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_caseNumber.Text))
            {
                MessageBox.Show("请输入箱号", "提示");
                return;
            }
            try
            {
                // The driver and settings are fetched afresh rather than taken from the fields the
                // tick fills.
                var record = CreateRecord(current, await new DriverRepository().Get(current.Driver), await new ConfigRepository().Get());
                record.CaseNumber = txt_caseNumber.Text.Trim();
                record.Censor = (cmb_censor.SelectedItem as CensorModel)?.Name;
                record.Client = (cmb_client.SelectedItem as ClientModel)?.Name;
                record.Operator = currentUser.Name;
                var saved = await new RecordRepository().Insert(record);
                // Prints the record as returned by Insert, then refreshes the list.
                using (var printer = new Printer("WeighTicket", saved))
                {
                    printer.Print();
                }
                grid_list.DataSource = await new RecordRepository().GetTop(20);
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("保存失败：" + ex.Message, "错误");
            }
        }

        private void RealTimeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing stops polling and releases the reader.
            timer_read.Stop();
            reader?.Close();
        }
    }
}
