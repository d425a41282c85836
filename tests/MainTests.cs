/*
 * Checks login, logout, password change, the two status lights, the menu and the tab pages of the
 * main window, all against the one program that App.Start brings up before each test. Tests share
 * that program and its database, so each puts back what it changes: the logged-in nurse, the
 * password and the configuration file. CloseLast makes the test that closes the main window run
 * after the others, since the program cannot be used after it. The lights are checked by calling
 * the status timer's handler directly and reading the colour of their images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;
using static WelteRia.Tests.App;

namespace WelteRia.Tests
{
    /// <summary>Runs the test that closes the main window after all the others.</summary>
    public class CloseLast : ITestCaseOrderer
    {
        /// <summary>
        /// OrderBy on a bool puts false before true and is stable, so only the closing test moves
        /// to the end and the rest keep their order.
        /// </summary>
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> cases) where T : ITestCase =>
            cases.OrderBy(c => c.TestMethod.Method.Name == nameof(ProgramTests.ClosingMainWindow_StopsThreadAndEndsProgram));
    }

    [TestCaseOrderer("WelteRia.Tests.CloseLast", "WelteRia.Tests")]
    public partial class ProgramTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, but Start does its work only the first time.
        /// </summary>
        public ProgramTests() { Start(); }

        /// <summary>
        /// Reads the top-left pixel of the light's image: red above 200 with green below 100 counts
        /// as red, for example 255,0,0.
        /// </summary>
        static bool Red(PictureBox p) => Ui(() => ((Bitmap)p.BackgroundImage).GetPixel(0, 0).R > 200 && ((Bitmap)p.BackgroundImage).GetPixel(0, 0).G < 100);
        /// <summary>
        /// Calls the status timer's handler on the UI thread, so the lights are updated before the
        /// assertions rather than on the next tick.
        /// </summary>
        void Tick() => Ui(() => Call(Main, "StatusFrash_Tick", null, EventArgs.Empty));

        [Fact]
        public void Login_RefusesEmptyNameAndWrongPassword_AndLetsTheRightOneIn()
        {
            // Start left the first nurse logged in, so the test begins by logging out.
            LogOut();
            Assert.Equal(new[] { "请输入用户名" }, LogIn("", "123"));
            Assert.Equal(new[] { "用户名或密码错误" }, LogIn("张护士", "456"));
            Assert.False(Ui(() => Main.Visible));
            // An empty list means no message box appeared.
            Assert.Empty(LogIn("张护士", "123"));
            Assert.True(Ui(() => Main.Visible && !Login.loginhandle.Visible));
            Assert.Equal("张护士", Ui(() => Get<Label>(Main, "LabDoctorName").Text));
        }

        [Fact]
        public void Logout_ThenLoginAsAnotherNurse_ShowsTheNewNameWithTheTabsKept()
        {
            // Opens one more tab, so the check that tabs survive a logout covers more than the
            // load-time pages.
            Menu("数据统计");
            var tabs = Ui(() => Tabs.TabPages.Cast<XtraTabPage>().Select(p => p.Name).ToList());
            LogOut();
            Assert.True(Ui(() => !Main.Visible && Login.loginhandle.Visible));
            Assert.Empty(LogIn("李护士", "456"));
            Assert.Equal("李护士", Ui(() => Get<Label>(Main, "LabDoctorName").Text));
            Assert.Equal(tabs, Ui(() => Tabs.TabPages.Cast<XtraTabPage>().Select(p => p.Name).ToList()));
            // Logs the first nurse back in for the other tests.
            LogOut();
            LogIn("张护士", "123");
        }

        [Fact]
        public void SetPassword_ChangesIt_AndEachMistakeGetsAMessage()
        {
            // Built on the UI thread and never shown; its save handler is called directly.
            var form = Ui(() => new SetPassword());
            List<string> Save(string old, string @new, string confirm) => Says(() =>
            {
                Get<TextBox>(form, "TextOld").Text = old;
                Get<TextBox>(form, "TextNew").Text = @new;
                Get<TextBox>(form, "TextConfirm").Text = confirm;
                Call(form, "BSave_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "新密码不能为空" }, Save("123", "", ""));
            Assert.Equal(new[] { "两次输入的新密码不一致" }, Save("123", "abc", "abd"));
            Assert.Equal(new[] { "原密码错误" }, Save("999", "abc", "abc"));
            string Password() => (string)DoDBMySql.Query("select Password from nurse_info where NurseName='张护士'").Tables["ds"].Rows[0][0];
            // Read after the three refused saves, to show that none of them changed the stored
            // password.
            Assert.Equal("123", Password());
            Assert.Equal(new[] { "密码修改成功" }, Save("123", "abc", "abc"));
            Assert.Equal("abc", Password());
            // Restores the password the other tests log in with.
            Sql("update nurse_info set Password='123' where NurseName='张护士'");
        }

        [Fact]
        public void DatabaseLight_ShowsNormal_AndFaultWithTheRedNoteWhenTheDatabaseIsDown()
        {
            var light = Get<PictureBox>(Main, "PicStatusDB");
            var note = Get<Label>(Main, "LabSqlNote");
            // Forced to -1 first, so the tick itself has to set it back to 0.
            MainForm.DBStat = -1;
            Tick();
            Assert.Equal(0, MainForm.DBStat);
            Assert.False(Red(light));
            Assert.False(Ui(() => note.Visible));
            var config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            var text = System.IO.File.ReadAllText(config);
            try
            {
                // Port 1 makes every new connection fail; Rows throwing shows that the changed
                // file is read.
                System.IO.File.WriteAllText(config, text.Replace("port=3306", "port=1"));
                Assert.ThrowsAny<Exception>(() => Rows());
                Tick();
                Assert.Equal(-1, MainForm.DBStat);
                Assert.True(Red(light));
                Assert.True(Ui(() => note.Visible));
            }
            finally { System.IO.File.WriteAllText(config, text); }
            Tick();
            Assert.False(Red(light));
        }

        [Fact]
        public void LabellerLight_IsNormalWhileALabellerIsConnected()
        {
            var light = Get<PictureBox>(Main, "PicStatusDev");
            using (new Labeller())
            {
                // The Labeller constructor has already waited for DevStat 0, and its Dispose waits
                // for -1, so each tick sees a settled state.
                Tick();
                Assert.False(Red(light));
            }
            Tick();
            Assert.True(Red(light));
        }

        [Fact]
        public void MainForm_Load_BuildsTheMenuGroupsAndTheFirstTwoTabs()
        {
            // Each caption is followed by its link count: 常用功能4 is the group 常用功能 with four links.
            var groups = Ui(() => Get<NavBarControl>(Main, "NavBarCtrol").Groups.Select(g => g.Caption + g.ItemLinks.Count).ToList());
            Assert.Equal(new[] { "常用功能4", "门诊工作站4", "体检工作站3", "住院工作站3", "系统设置6" }, groups);
            Assert.Equal(new[] { "系统参数设置", "门诊采血" }, Ui(() => Tabs.TabPages.Cast<XtraTabPage>().Take(2).Select(p => p.Name).ToArray()));
            // Taken at startup because other tests change the selected tab.
            Assert.Equal("门诊采血", FrontAtLoad);
        }

        [Fact]
        public void Menu_OpensAPageOnce_ReselectsIt_AndACaptionWithoutBranchOpensNothing()
        {
            var first = Menu("记录查询");
            Menu("门诊采血");
            var count = Ui(() => Tabs.TabPages.Count);
            // The same form comes back and no tab is added.
            Assert.Same(first, Menu("记录查询"));
            Assert.Equal(count, Ui(() => Tabs.TabPages.Count));
            // Expands 体检工作站 by clicking its header, since Menu clicks only visible links; its 体检采血
            // link then adds no tab.
            Ui(() => Get<NavBarControl>(Main, "NavBarCtrol").Controls.OfType<Button>().First(b => b.Text == "体检工作站").PerformClick());
            Menu("体检采血");
            Assert.Equal(count, Ui(() => Tabs.TabPages.Count));
        }

        [Fact]
        public void EveryMenuPage_OpensInItsTab()
        {
            // Expanded directly because Menu clicks only visible buttons, and links are hidden
            // while their group is collapsed.
            Ui(() => Get<NavBarControl>(Main, "NavBarCtrol").Groups.First(g => g.Caption == "系统设置").Expanded = true);
            var pages = new Dictionary<string, Type>
            {
                ["门诊采血"] = typeof(MZCY), ["记录查询"] = typeof(DataHistory), ["本地当日打印记录"] = typeof(DaylyHistory),
                ["数据统计"] = typeof(STATS), ["系统参数设置"] = typeof(SystemSet), ["查看传感器状态"] = typeof(SensorStatus),
                ["硬件参数控制"] = typeof(DevParamSet), ["标签设置"] = typeof(RecpSetTool), ["Lis日志查询"] = typeof(LisLog), ["设备事件"] = typeof(EventLog),
            };
            foreach (var p in pages)
            {
                var form = Menu(p.Key);
                Assert.IsType(p.Value, form);
                // The selected tab shows the menu caption as its text.
                Assert.Equal(p.Key, Ui(() => Tabs.SelectedTabPage.Text));
                if (Ui(() => form.Controls.Count) == 0)
                    Assert.Equal(p.Key, Ui(() => form.Text)); // the plain pages are titled with their caption
            }
        }

        [Fact]
        public void CloseButton_ClosesATab_ButNeverTheSettingsTab()
        {
            Menu("数据统计");
            // Calls the close handler directly with event args for the named tab; First throws if
            // no tab has that name.
            void Close(string name) => Ui(() => Call(Main, "TabCtrol_CloseButtonClick", Tabs,
                new ClosePageButtonEventArgs(Tabs.TabPages.Cast<XtraTabPage>().First(p => p.Name == name))));
            Close("数据统计");
            Close("系统参数设置");
            var names = Ui(() => Tabs.TabPages.Cast<XtraTabPage>().Select(p => p.Name).ToList());
            Assert.DoesNotContain("数据统计", names);
            Assert.Contains("系统参数设置", names);
            // The closed page opens again as a new STATS.
            Assert.IsType<STATS>(Menu("数据统计"));
        }

        [Fact]
        public void ClosingMainWindow_StopsThreadAndEndsProgram()
        {
            Menu("门诊采血");
            // Opening 门诊采血 starts its thread, which closing the main window must stop.
            Assert.True(MZCY.ThreadRun);
            Ui(() => Main.Close());
            Assert.False(MZCY.ThreadRun);
            // Closing the main window also disposes the login form.
            Assert.True(Ui(() => Login.loginhandle.IsDisposed));
        }
    }
}
