/*
 * Hosts every other view of the program as tabs inside one MDI window. On load it shows the
 * operator's name, starts a one-second clock, hides the user-management group for role 1 and opens
 * the live-weight view. Each navigation link either opens its view as a new tab or brings the
 * existing tab forward. Status-bar buttons open modal dialogs for settings, server setup and
 * password change. The Operator field must be set before the form loads, because loading reads
 * Operator.Role directly.
 */
using AOES.Controller;
using AOES.Model;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using HslCommunication.Profinet.Melsec;
using System;
using System.Linq;
using System.Windows.Forms;

namespace AOES
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the code that creates this form; the same object is handed to the live-weight,
        /// record, user-list and password forms.
        /// </summary>
        public OperatorModel Operator;
        public MainForm()
        {
            InitializeComponent();
            // Puts a close button on every tab page and on the tab header, so any open view can be
            // closed.
            mdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            bar_operator.Caption = "操作员：" + Operator?.Name;
            mdiManager.MdiParent = this;
            // Ticks every 1000 ms. The time label has no caption until the first tick, so the
            // clock first appears about one second after load.
            timer_currentTime.Interval = 1000;
            timer_currentTime.Start();
            // Only role value 1 hides the user group, which removes the only route to the user
            // list; any other role keeps it visible.
            if (Operator.Role == 1)
            {
                nbg_user.Visible = false;
            }
            // The live-weight view opens at startup without the duplicate check, so this is the
            // first tab.
            RealTimeForm form = new RealTimeForm
            {
                currentUser= Operator,
                MdiParent = this,
            };
            form.Show();
        }

        private void timer_currentTime_Tick(object sender, EventArgs e)
        {
            // Shows a four-digit year, two-digit month and day, and a 24-hour time with seconds.
            bar_time.Caption = DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss");
        }

        private void btn_signout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Retry tells the code that showed this form that the operator signed out, rather than
            // closing the window some other way.
            DialogResult = DialogResult.Retry;
            Close();
        }

        private void nbi_device_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Child views are matched by their Name. The result is at most one tab per view: a
            // second click activates the existing tab instead of opening a copy.
            if (!MdiChildren.Any(c => c.Name == "DeviceForm"))
            {
                DeviceForm form = new DeviceForm
                {
                    MdiParent = this
                };
                form.Show();
            }
            else
            {
                MdiChildren.First(c => c.Name == "DeviceForm").Activate();
            }
        }

        private void nbi_main_realtime_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (!MdiChildren.Any(c => c.Name == "RealTimeForm"))
            {
                RealTimeForm form = new RealTimeForm
                {
                    currentUser=Operator,
                    MdiParent = this
                };
                form.Show();
            }
            else
            {
                MdiChildren.First(c => c.Name == "RealTimeForm").Activate();
            }
        }

        private void nbi_main_record_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (!MdiChildren.Any(c => c.Name == "RecordForm"))
            {
                RecordForm form = new RecordForm
                {
                    currentUser = Operator,
                    MdiParent = this
                };
                form.Show();
            }
            else
            {
                MdiChildren.First(c => c.Name == "RecordForm").Activate();
            }
        }

        private void btn_sysset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens as a modal dialog, and its result is ignored.
            using (SystemSetForm form = new SystemSetForm())
            {
                form.ShowDialog();
            }
        }

        private void nbi_censor_list_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (!MdiChildren.Any(c => c.Name == "CensorForm"))
            {
                CensorForm form = new CensorForm
                {
                    MdiParent = this
                };
                form.Show();
            }
            else
            {
                MdiChildren.First(c => c.Name == "CensorForm").Activate();
            }
        }

        private void nbi_client_list_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (!MdiChildren.Any(c => c.Name == "ClientForm"))
            {
                ClientForm form = new ClientForm
                {
                    MdiParent = this
                };
                form.Show();
            }
            else
            {
                MdiChildren.First(c => c.Name == "ClientForm").Activate();
            }
        }

        private void nbi_driver_list_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (!MdiChildren.Any(c => c.Name == "DriverForm"))
            {
                DriverForm form = new DriverForm
                {
                    MdiParent = this
                };
                form.Show();
            }
            else
            {
                MdiChildren.First(c => c.Name == "DriverForm").Activate();
            }
        }

        private void nbi_user_list_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Receives the current operator, unlike the device, inspection-unit, customer and
            // driver views.
            if (!MdiChildren.Any(c => c.Name == "OperatorForm"))
            {
                OperatorForm form = new OperatorForm
                {
                    currentUser = Operator,
                    MdiParent = this,
                };
                form.Show();
            }
            else
            {
                MdiChildren.First(c => c.Name == "OperatorForm").Activate();
            }
        }

        private void btn_serverset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (ServerSet form = new ServerSet())
            {
                // Only OK restarts the whole application, so the new server settings are read at
                // startup. Cancel leaves everything running.
                if(form.ShowDialog() == DialogResult.OK)
                {
                    Application.Restart();
                }
            }
        }

        private void nbi_report_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The lookup uses "ReportForm", so it matches the form from the Reports namespace only
            // if that form carries that Name.
            if (!MdiChildren.Any(c => c.Name == "ReportForm"))
            {
                Reports.ReportForm form = new Reports.ReportForm
                {
                    MdiParent = this
                };
                form.Show();
            }
            else
            {
                MdiChildren.First(c => c.Name == "ReportForm").Activate();
            }
        }

        private void btn_changePwd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (ChangePwd form = new ChangePwd())
            {
                // Set before ShowDialog so the dialog knows whose password to change. The OK
                // branch is empty, so OK and cancel end the same way here.
                form.currentOperator = Operator;
                if (form.ShowDialog() == DialogResult.OK)
                {

                }
            }
        }
    }
}
