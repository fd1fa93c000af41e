namespace AOES
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.nbg_main = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbi_main_realtime = new DevExpress.XtraNavBar.NavBarItem();
            this.nbi_main_record = new DevExpress.XtraNavBar.NavBarItem();
            this.nbi_device = new DevExpress.XtraNavBar.NavBarItem();
            this.nbi_report = new DevExpress.XtraNavBar.NavBarItem();
            this.nbg_user = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbi_user_list = new DevExpress.XtraNavBar.NavBarItem();
            this.nbg_censor = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbi_censor_list = new DevExpress.XtraNavBar.NavBarItem();
            this.nbg_client = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbi_client_list = new DevExpress.XtraNavBar.NavBarItem();
            this.nbg_driver = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbi_driver_list = new DevExpress.XtraNavBar.NavBarItem();
            this.nbi_set_box = new DevExpress.XtraNavBar.NavBarItem();
            this.nbi_device_list = new DevExpress.XtraNavBar.NavBarItem();
            this.timer_currentTime = new System.Windows.Forms.Timer(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.btn_signout = new DevExpress.XtraBars.BarButtonItem();
            this.btn_sysset = new DevExpress.XtraBars.BarButtonItem();
            this.btn_serverset = new DevExpress.XtraBars.BarButtonItem();
            this.bar_operator = new DevExpress.XtraBars.BarStaticItem();
            this.bar_time = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.nbg_device = new DevExpress.XtraNavBar.NavBarGroup();
            this.mdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.btn_changePwd = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdiManager)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.nbg_main;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbg_main,
            this.nbg_user,
            this.nbg_censor,
            this.nbg_client,
            this.nbg_driver});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbi_main_realtime,
            this.nbi_main_record,
            this.nbi_user_list,
            this.nbi_set_box,
            this.nbi_censor_list,
            this.nbi_client_list,
            this.nbi_device_list,
            this.nbi_device,
            this.nbi_driver_list,
            this.nbi_report});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 230;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(230, 560);
            this.navBarControl1.TabIndex = 4;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // nbg_main
            // 
            this.nbg_main.Caption = "称重主程序";
            this.nbg_main.Expanded = true;
            this.nbg_main.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbg_main.ImageOptions.LargeImage")));
            this.nbg_main.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_main_realtime),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_main_record),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_device),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_report)});
            this.nbg_main.Name = "nbg_main";
            // 
            // nbi_main_realtime
            // 
            this.nbi_main_realtime.Caption = "实时数据";
            this.nbi_main_realtime.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbi_main_realtime.ImageOptions.SmallImage")));
            this.nbi_main_realtime.Name = "nbi_main_realtime";
            this.nbi_main_realtime.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_main_realtime_LinkClicked);
            // 
            // nbi_main_record
            // 
            this.nbi_main_record.Caption = "称重记录";
            this.nbi_main_record.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbi_main_record.ImageOptions.SmallImage")));
            this.nbi_main_record.Name = "nbi_main_record";
            this.nbi_main_record.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_main_record_LinkClicked);
            // 
            // nbi_device
            // 
            this.nbi_device.Caption = "设备管理";
            this.nbi_device.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbi_device.ImageOptions.SmallImage")));
            this.nbi_device.Name = "nbi_device";
            this.nbi_device.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_device_LinkClicked);
            // 
            // nbi_report
            // 
            this.nbi_report.Caption = "数据统计";
            this.nbi_report.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_report.ImageOptions.LargeImage")));
            this.nbi_report.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbi_report.ImageOptions.SmallImage")));
            this.nbi_report.Name = "nbi_report";
            this.nbi_report.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_report_LinkClicked);
            // 
            // nbg_user
            // 
            this.nbg_user.Caption = "用户管理";
            this.nbg_user.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbg_user.ImageOptions.LargeImage")));
            this.nbg_user.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_user_list)});
            this.nbg_user.Name = "nbg_user";
            // 
            // nbi_user_list
            // 
            this.nbi_user_list.Caption = "用户列表";
            this.nbi_user_list.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbi_user_list.ImageOptions.SmallImage")));
            this.nbi_user_list.Name = "nbi_user_list";
            this.nbi_user_list.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_user_list_LinkClicked);
            // 
            // nbg_censor
            // 
            this.nbg_censor.Caption = "检测单位";
            this.nbg_censor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbg_censor.ImageOptions.LargeImage")));
            this.nbg_censor.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_censor_list)});
            this.nbg_censor.Name = "nbg_censor";
            // 
            // nbi_censor_list
            // 
            this.nbi_censor_list.Caption = "单位列表";
            this.nbi_censor_list.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbi_censor_list.ImageOptions.SmallImage")));
            this.nbi_censor_list.Name = "nbi_censor_list";
            this.nbi_censor_list.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_censor_list_LinkClicked);
            // 
            // nbg_client
            // 
            this.nbg_client.Caption = "客户管理";
            this.nbg_client.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbg_client.ImageOptions.LargeImage")));
            this.nbg_client.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_client_list)});
            this.nbg_client.Name = "nbg_client";
            // 
            // nbi_client_list
            // 
            this.nbi_client_list.Caption = "客户列表";
            this.nbi_client_list.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbi_client_list.ImageOptions.SmallImage")));
            this.nbi_client_list.Name = "nbi_client_list";
            this.nbi_client_list.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_client_list_LinkClicked);
            // 
            // nbg_driver
            // 
            this.nbg_driver.Caption = "驾驶员管理";
            this.nbg_driver.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbg_driver.ImageOptions.LargeImage")));
            this.nbg_driver.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_driver_list)});
            this.nbg_driver.Name = "nbg_driver";
            // 
            // nbi_driver_list
            // 
            this.nbi_driver_list.Caption = "驾驶员列表";
            this.nbi_driver_list.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_driver_list.ImageOptions.LargeImage")));
            this.nbi_driver_list.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbi_driver_list.ImageOptions.SmallImage")));
            this.nbi_driver_list.Name = "nbi_driver_list";
            this.nbi_driver_list.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_driver_list_LinkClicked);
            // 
            // nbi_set_box
            // 
            this.nbi_set_box.Caption = "集装箱尺寸";
            this.nbi_set_box.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbi_set_box.ImageOptions.SmallImage")));
            this.nbi_set_box.Name = "nbi_set_box";
            // 
            // nbi_device_list
            // 
            this.nbi_device_list.Caption = "设备列表";
            this.nbi_device_list.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_device_list.ImageOptions.LargeImage")));
            this.nbi_device_list.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbi_device_list.ImageOptions.SmallImage")));
            this.nbi_device_list.Name = "nbi_device_list";
            // 
            // timer_currentTime
            // 
            this.timer_currentTime.Tick += new System.EventHandler(this.timer_currentTime_Tick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.btn_signout,
            this.barStaticItem1,
            this.barHeaderItem1,
            this.bar_operator,
            this.bar_time,
            this.btn_sysset,
            this.btn_serverset,
            this.btn_changePwd});
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_signout, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_sysset, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_serverset, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_changePwd, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_operator, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_time, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // btn_signout
            // 
            this.btn_signout.Caption = "安全退出";
            this.btn_signout.Id = 2;
            this.btn_signout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_signout.ImageOptions.SvgImage")));
            this.btn_signout.Name = "btn_signout";
            this.btn_signout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_signout_ItemClick);
            // 
            // btn_sysset
            // 
            this.btn_sysset.Caption = "参数设置";
            this.btn_sysset.Id = 7;
            this.btn_sysset.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_sysset.ImageOptions.SvgImage")));
            this.btn_sysset.Name = "btn_sysset";
            this.btn_sysset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_sysset_ItemClick);
            // 
            // btn_serverset
            // 
            this.btn_serverset.Caption = "服务器设置";
            this.btn_serverset.Id = 8;
            this.btn_serverset.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_serverset.ImageOptions.SvgImage")));
            this.btn_serverset.Name = "btn_serverset";
            this.btn_serverset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_serverset_ItemClick);
            // 
            // bar_operator
            // 
            this.bar_operator.Caption = "---";
            this.bar_operator.Id = 5;
            this.bar_operator.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bar_operator.ImageOptions.SvgImage")));
            this.bar_operator.Name = "bar_operator";
            // 
            // bar_time
            // 
            this.bar_time.Id = 6;
            this.bar_time.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bar_time.ImageOptions.SvgImage")));
            this.bar_time.Name = "bar_time";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem1.Caption = "@版权所有：示例科技公司";
            this.barStaticItem1.Id = 3;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(997, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(997, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 560);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(997, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 560);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "关于";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "安全退出";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "操作员：张三";
            this.barHeaderItem1.Id = 4;
            this.barHeaderItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barHeaderItem1.ImageOptions.Image")));
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // nbg_device
            // 
            this.nbg_device.Caption = "设备管理";
            this.nbg_device.Expanded = true;
            this.nbg_device.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbg_device.ImageOptions.LargeImage")));
            this.nbg_device.Name = "nbg_device";
            // 
            // mdiManager
            // 
            this.mdiManager.MdiParent = this;
            // 
            // btn_changePwd
            // 
            this.btn_changePwd.Caption = "修改密码";
            this.btn_changePwd.Id = 9;
            this.btn_changePwd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.btn_changePwd.Name = "btn_changePwd";
            this.btn_changePwd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_changePwd_ItemClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 587);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Text = "集装箱电子秤数据采集系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdiManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup nbg_main;
        private DevExpress.XtraNavBar.NavBarItem nbi_main_realtime;
        private DevExpress.XtraNavBar.NavBarItem nbi_main_record;
        private DevExpress.XtraNavBar.NavBarGroup nbg_user;
        private DevExpress.XtraNavBar.NavBarItem nbi_user_list;
        private DevExpress.XtraNavBar.NavBarGroup nbg_censor;
        private DevExpress.XtraNavBar.NavBarItem nbi_censor_list;
        private DevExpress.XtraNavBar.NavBarItem nbi_set_box;
        private DevExpress.XtraNavBar.NavBarGroup nbg_client;
        private DevExpress.XtraNavBar.NavBarItem nbi_client_list;
        private System.Windows.Forms.Timer timer_currentTime;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_signout;
        private DevExpress.XtraNavBar.NavBarItem nbi_device;
        private DevExpress.XtraNavBar.NavBarItem nbi_device_list;
        private DevExpress.XtraNavBar.NavBarGroup nbg_device;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem bar_operator;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarStaticItem bar_time;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager mdiManager;
        private DevExpress.XtraBars.BarButtonItem btn_sysset;
        private DevExpress.XtraNavBar.NavBarGroup nbg_driver;
        private DevExpress.XtraNavBar.NavBarItem nbi_driver_list;
        private DevExpress.XtraBars.BarButtonItem btn_serverset;
        private DevExpress.XtraNavBar.NavBarItem nbi_report;
        private DevExpress.XtraBars.BarButtonItem btn_changePwd;
    }
}
