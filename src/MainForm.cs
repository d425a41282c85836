/*
 * Builds the main window. On load it sizes the navigation and tab panels from the form's size,
 * turns the embedded JSON menu description into navigation groups and links, and opens two pages.
 * Clicking a link maps its caption to a form type name; AddTabpage creates that form by reflection
 * and hosts it in a new tab page, which is recorded in the static TabPageDic keyed by page name,
 * so a second click only reselects the page. Closing a tab removes both the page and its
 * dictionary entry, except for the settings page. A timer polls the static DevStat and DBStat
 * values and swaps the status icons to match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab;
using System.Reflection;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WelteRia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set once in MainForm_Load, after the tab panel has been resized.
        /// </summary>
        public static Size TabPageSize;   // Tabpage的大小
        public static XtraTabPage selectedTabPage;   // 被选中的Tabpage
        /// <summary>
        /// Assigned in MainForm_Load, and ifWindowOpen reads it, so that static method only works
        /// after the form has loaded.
        /// </summary>
        public static MainForm MainHandle;                   // 主界面的句柄

        /// <summary>
        /// Parsed in MainForm_Load. Each group has a GroupName and Items. Each item has a caption,
        /// a Show flag (only 1 is displayed) and iconindex, an index into ItemimageList. A caption
        /// opens nothing unless NavBarCtrol_LinkClicked tests for the same string.
        /// </summary>
        public string InJsonStr = "{\"Response\": {\"Groups\": [{\"GroupName\": \"常用功能\",\"Items\": [{\"ItemName\": \"门诊采血\",\"Show\": 1,\"iconindex\":0},{\"ItemName\": \"本地当日打印记录\",\"Show\": 1,\"iconindex\":3},{\"ItemName\": \"记录查询\",\"Show\": 1,\"iconindex\":3},{\"ItemName\": \"数据统计\",\"Show\": 1,\"iconindex\":6}]},{\"GroupName\": \"门诊工作站\",\"Items\": [{\"ItemName\": \"门诊采血\",\"Show\": 1,\"iconindex\":0},{\"ItemName\": \"本地当日打印记录\",\"Show\": 1,\"iconindex\":3},{\"ItemName\": \"记录查询\",\"Show\": 1,\"iconindex\":3},{\"ItemName\": \"数据统计\",\"Show\": 1,\"iconindex\":6}]},{\"GroupName\": \"体检工作站\",\"Items\": [{\"ItemName\": \"体检采血\",\"Show\": 1,\"iconindex\":0},{\"ItemName\": \"体检打包\",\"Show\": 1,\"iconindex\":2},{\"ItemName\": \"标签查询\",\"Show\": 1,\"iconindex\":3}]},{\"GroupName\": \"住院工作站\",\"Items\": [{\"ItemName\": \"住院采血\",\"Show\": 1,\"iconindex\":0},{\"ItemName\": \"住院打包\",\"Show\": 1,\"iconindex\":2},{\"ItemName\": \"标签查询\",\"Show\": 1,\"iconindex\":3}]},{\"GroupName\": \"系统设置\",\"Items\": [{\"ItemName\": \"系统参数设置\",\"Show\": 1,\"iconindex\":4},{\"ItemName\": \"查看传感器状态\",\"Show\": 1,\"iconindex\":5},{\"ItemName\": \"硬件参数控制\",\"Show\": 1,\"iconindex\":1},{\"ItemName\": \"标签设置\",\"Show\": 1,\"iconindex\":7},{\"ItemName\": \"Lis日志查询\",\"Show\": 1,\"iconindex\":3},{\"ItemName\": \"设备事件\",\"Show\": 1,\"iconindex\":3}]}]}}";

        public static ILog logger = LogManager.GetLogger("WebLogger");
        public MainForm()
        {
            InitializeComponent();
        }

        // 字典：键值对
        private static Dictionary<string, XtraTabPage> TabPageDic = new Dictionary<string, XtraTabPage>();

        private void MainForm_Load(object sender, EventArgs e)
        {
            MainHandle = this;
            // Keeps the user panel 20 pixels in from the right edge; e.g. a width of 1292 and a
            // panel width of 233 give x = 1039.
            PanelUser.Location = new Point(this.Width - PanelUser.Width - 20, 10);
            // Navigation gets 10% of the width and the tab area 89%, both 90% of the height and
            // starting 5% down; the extra 8 pixels leave a gap between them. E.g. width 1292 gives
            // navigation 129 wide and the tab area at x = 137, 1149 wide.
            panelnavbar.Size = new Size((int)(this.Width * 0.1), (int)(this.Height * 0.9));
            panelnavbar.Location = new Point(2, (int)(this.Height * 0.05));
            panelTabpage.Size = new Size((int)(this.Width * 0.89), (int)(this.Height * 0.9));
            panelTabpage.Location = new Point(8+(int)(this.Width * 0.1), (int)(this.Height * 0.05));
            // Stored after resizing, so the forms opened below see the final size.
            TabPageSize = panelTabpage.Size;


            JObject JoRoot = (JObject)JsonConvert.DeserializeObject(InJsonStr);
            // Only the Response.Groups array is bound to STRGroup values; the outer wrapper is
            // reached through the JObject indexers.
            List<STRGroup> stRGroup = JsonConvert.DeserializeObject<List<STRGroup>>(JoRoot["Response"]["Groups"].ToString());
            foreach (var item in stRGroup)
            {
                NavBarGroup navBarGroup = new NavBarGroup();
                navBarGroup.Name = item.GroupName;
                navBarGroup.Caption = item.GroupName;
                // Only the group with this caption starts expanded; every other group starts
                // collapsed.
                if (navBarGroup.Caption.Equals("常用功能"))
                    navBarGroup.Expanded = true;
                else
                    navBarGroup.Expanded = false;                   
                foreach (var item2 in item.Items)
                {
                    if (item2.Show == 1)
                    {
                        NavBarItem navBarItem = new NavBarItem(item2.ItemName);
                        // Routes item clicks to the same caption dispatcher that the designer
                        // attaches to the control.
                        navBarItem.LinkClicked += NavBarCtrol_LinkClicked;
                        navBarItem.Appearance.Font = new Font("Segoe UI", 12f);
                        navBarItem.Appearance.Options.UseFont = true;
                        // iconindex must fall within ItemimageList, whose designer setup names
                        // eight images, indices 0 to 7.
                        navBarItem.ImageOptions.SmallImage = ItemimageList.Images[item2.iconindex];
                        navBarGroup.ItemLinks.Add(navBarItem);
                    }
                }
                NavBarCtrol.Groups.Add(navBarGroup);
            }
            // AddTabpage selects each new page, so the second page opened here ends up selected.
            AddTabpage(TabCtrol, "系统参数设置", "系统参数设置", "WelteRia.SystemSet");
            AddTabpage(TabCtrol, "门诊采血", "门诊采血", "WelteRia.MZCY");
            // Login.nurseDeskInfo must already be filled in before this form loads.
            LabDoctorName.Text = Login.nurseDeskInfo.NurseName;

        }
        /// <summary>
        /// Dispatches by caption to a fully qualified form type name, and the tab is named after
        /// the caption. Captions without a branch, including several in the JSON groups, do
        /// nothing.
        /// </summary>
        private void NavBarCtrol_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (e.Link.Caption.Equals("门诊采血"))
            {
                AddTabpage(TabCtrol, e.Link.Caption, e.Link.Caption, "WelteRia.MZCY");
            }
            else if (e.Link.Caption.Equals("记录查询"))
            {
                AddTabpage(TabCtrol, e.Link.Caption, e.Link.Caption, "WelteRia.DataHistory");
            }
            else if (e.Link.Caption.Equals("数据统计"))
            {
                AddTabpage(TabCtrol, e.Link.Caption, e.Link.Caption, "WelteRia.STATS");
            }
            else if (e.Link.Caption.Equals("系统参数设置"))
            {
                AddTabpage(TabCtrol, e.Link.Caption, e.Link.Caption, "WelteRia.SystemSet");
            }
            else if (e.Link.Caption.Equals("查看传感器状态"))
            {
                AddTabpage(TabCtrol, e.Link.Caption, e.Link.Caption, "WelteRia.SensorStatus");
            }
            else if (e.Link.Caption.Equals("硬件参数控制"))
            {
                AddTabpage(TabCtrol, e.Link.Caption, e.Link.Caption, "WelteRia.DevParamSet");
            }
            else if (e.Link.Caption.Equals("本地当日打印记录"))
            {
                AddTabpage(TabCtrol, e.Link.Caption, e.Link.Caption, "WelteRia.DaylyHistory");
            }
            else if (e.Link.Caption.Equals("标签设置"))
            {
                AddTabpage(TabCtrol, e.Link.Caption, e.Link.Caption, "WelteRia.RecpSetTool");
            }
            else if (e.Link.Caption.Equals("Lis日志查询"))
            {
                AddTabpage(TabCtrol, e.Link.Caption, e.Link.Caption, "WelteRia.LisLog");
            }
            else if (e.Link.Caption.Equals("设备事件"))
            {
                AddTabpage(TabCtrol, e.Link.Caption, e.Link.Caption, "WelteRia.EventLog");
            }
        }

        /// <summary>
        /// If a page with this name exists, IsTabpageExsit selects it and nothing is created.
        /// Otherwise a page is built, registered and selected. The tooltip repeats the name because
        /// RemoveTabPage reads it as the key.
        /// </summary>
        public void AddTabpage(XtraTabControl tabControl, string tabPageName, string tabText, string newFormName)
        {
            if (IsTabpageExsit(tabControl, tabPageName))
            {
                return;
            }
            XtraTabPage newPage = new XtraTabPage();

            newPage.Name = tabPageName;
            newPage.Text = tabText;
            newPage.Tooltip = tabPageName;
            newPage.Controls.Add(AddNewForm(newFormName));

            tabControl.TabPages.Add(newPage);

            // 字典添加
            TabPageDic.Add(tabPageName, newPage);

            // 选中对应的TabPage
            tabControl.SelectedTabPage = newPage;
        }

        /// <summary>
        /// 删除tabpage
        /// </summary>
        public void RemoveTabPage(XtraTabControl tabControl, EventArgs e)
        {
            // The cast assumes the arguments come from the tab control's close button, which is
            // how TabCtrol_CloseButtonClick passes them.
            ClosePageButtonEventArgs closeArgs = (ClosePageButtonEventArgs)e;
            string pageName = closeArgs.Page.Tooltip;
            // The settings page is never removed, so its close button does nothing.
            if (pageName.Equals("系统参数设置"))
                return;
            foreach (XtraTabPage item in tabControl.TabPages)
            {
                if (item.Name == pageName)
                {
                    tabControl.TabPages.Remove(item);
                    // Disposing the page also disposes the hosted form, which was added as its
                    // child control.
                    item.Dispose();

                    // 字典删除
                    TabPageDic.Remove(pageName);

                    // Returning right after the removal matters: continuing the foreach over a
                    // changed collection would throw.
                    return;
                }
            }
        }

        /// <summary>
        /// Searches the static dictionary rather than the control's pages, and selects the matching
        /// page as a side effect.
        /// </summary>
        private bool IsTabpageExsit(XtraTabControl tabControl, string tabPageName)
        {
            foreach (KeyValuePair<string, XtraTabPage> kvp in TabPageDic)
            {
                // key & value
                if (kvp.Key == tabPageName)
                {
                    tabControl.SelectedTabPage = kvp.Value;
                    return true;
                }
            }
            return false;
        }

        private Form AddNewForm(string formName)
        {
            // The name must be a type in this assembly with a public parameterless constructor;
            // CreateInstance returns null when the type is not found.
            Form form = (Form)Assembly.GetExecutingAssembly().CreateInstance(formName);

            form.FormBorderStyle = FormBorderStyle.None;
            // A form must be non-top-level before it can be placed inside another control such as
            // a tab page.
            form.TopLevel = false;
            form.ControlBox = false;
            form.Dock = DockStyle.Fill;
            form.Visible = true;

            return form;
        }
        private void TabCtrol_CloseButtonClick(object sender, EventArgs e)
        {
            RemoveTabPage(TabCtrol, e);
        }

        private void TabCtrol_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Publishes the current page through the static field.
            selectedTabPage = TabCtrol.SelectedTabPage;
            if (selectedTabPage.Name.Equals("系统参数设置"))
            {

            }
        }

        private void BResetPassword_Click(object sender, EventArgs e)
        {
            SetPassword setPassword = new SetPassword();
            setPassword.ShowDialog();
        }

        private void BLogOut_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("是否退出当前账号", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                // The main form is only hidden, not closed, so its tabs and timer stay alive while
                // the login window is shown again.
                this.Hide();
                WelteRia.Login.loginhandle.WindowReload();
                WelteRia.Login.loginhandle.Show();
            }
        }

        public void WindowReload()
        {
            LabDoctorName.Text = Login.nurseDeskInfo.NurseName;
        }

        /// <summary>
        /// Checks the tab control's actual pages by Name, unlike IsTabpageExsit, which checks the
        /// dictionary.
        /// </summary>
        public static bool ifWindowOpen(string WindName)
        {
            foreach (XtraTabPage item in MainHandle.TabCtrol.TabPages)
            {
                if (item.Name == WindName)
                {
                    return true;
                }
            }
            return false;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            // Clears MZCY.ThreadRun only when that page is open, then blocks the UI thread for 500
            // ms before the close continues.
            if (ifWindowOpen("门诊采血")) {
                MZCY.ThreadRun = false;
            }
            System.Threading.Thread.Sleep(500);

        }

        /// <summary>
        /// StatusFrash_Tick treats -1 as a fault and 0 as normal; any other value leaves the icons
        /// unchanged.
        /// </summary>
        public static int DevStat = -1;
        public static int DBStat = -1;
        public bool TimeFirstin = true;
        private void StatusFrash_Tick(object sender, EventArgs e)
        {
            // The first tick fires after the designer's 3000 ms interval and also runs a database
            // check; after that the timer ticks every 10 s.
            if (TimeFirstin)
            {
                StatusFrash.Interval = 10000;
                TimeFirstin = false;
                DoDBMySql.IsConnectionValid();
            }
            if (DevStat == -1 && PicStatusDev.BackgroundImage != WelteRia.Properties.Resources.故障)
            {
                PicStatusDev.BackgroundImage = WelteRia.Properties.Resources.故障;
            }
            else if (DevStat == 0 && PicStatusDev.BackgroundImage != WelteRia.Properties.Resources.正常)
            {
                PicStatusDev.BackgroundImage = WelteRia.Properties.Resources.正常;
            }
            // The connection check is retried on every tick while DBStat is -1.
            if (DBStat == -1)
            {
                DoDBMySql.IsConnectionValid();
            }
            if (DBStat == -1 && PicStatusDB.BackgroundImage != WelteRia.Properties.Resources.故障)
            {
                // The red warning label is shown together with the fault icon and hidden again
                // when the state returns to 0.
                LabSqlNote.Visible = true;
                PicStatusDB.BackgroundImage = WelteRia.Properties.Resources.故障;
            }
            else if (DBStat == 0 && PicStatusDB.BackgroundImage != WelteRia.Properties.Resources.正常)
            {
                LabSqlNote.Visible = false;
                PicStatusDB.BackgroundImage = WelteRia.Properties.Resources.正常;
            }

        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void piclogo_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(piclogo, "安禾智能采血终端应用软件v2.0");
        }

        /// <summary>
        /// The property names match the JSON keys so that Json.NET can bind them.
        /// </summary>
        public struct STRGroup
        {
            public string GroupName { get; set; }
            public List<STRItem> Items { get; set; }
        }

        public struct STRItem
        {
            public string ItemName { get; set; }
            public int Show { get; set; }
            public int iconindex { get; set; }
        }
    }
    /// <summary>
    /// Returning the current display location keeps the panel from scrolling automatically when a
    /// child control gets focus.
    /// </summary>
    class MyFlowLayoutPanel : FlowLayoutPanel
    {
        protected override Point ScrollToControl(Control activeControl)
        {
            return this.DisplayRectangle.Location;
        }
    }
}
