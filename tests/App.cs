/*
 * Brings the program up once for all tests on a background STA thread that runs a message loop,
 * resets the nurse table, shows the login form and logs in. Tests then run code on that thread
 * through Invoke on a hidden control. A WinForms timer on the same thread closes every open
 * MessageBoxForm every 50 ms, keeps its text in Shown and answers it from a queue that Says fills,
 * so an action that shows a box returns instead of blocking. Get and Call reach private fields and
 * handlers by reflection, and Sql, Rows and Tubes reset and read trans_history. Labeller plays the
 * device on the configured port.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using WelteRia.cs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelteRia.Tests
{
    /// <summary>
    /// The program started once, as Program.Main does, on its own UI thread, and logged in as 张护士.
    /// Message boxes are answered from a timer and their texts kept in Shown.
    /// </summary>
    public static class App
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// A control created on the UI thread; its Invoke runs delegates there. It stays null until
        /// Start has run, so Ui fails before then.
        /// </summary>
        static Control ui;
        static readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        public static readonly List<string> Shown = new List<string>();
        /// <summary>
        /// Name of the tab selected right after the first login, kept because later tests change
        /// the selection.
        /// </summary>
        public static string FrontAtLoad;
        public static MainForm Main => MainForm.MainHandle;
        public static XtraTabControl Tabs => Get<XtraTabControl>(Main, "TabCtrol");

        /// <summary>Starts the program the first time; a static constructor would block the UI thread.</summary>
        public static void Start()
        {
            // Only the first call does anything, and the assembly attribute above stops tests from
            // running in parallel, so two calls never race.
            if (ui != null) return;
            var ready = new ManualResetEvent(false);
            Exception failure = null;
            var t = new Thread(() =>
            {
                try
                {
                    // An exception in a handler is kept with the messages, not shown in a dialog that nothing closes.
                    Application.ThreadException += (s, e) => Shown.Add(e.Exception.ToString());
                    var c = new Control();
                    c.CreateControl();
                    // A WinForms timer ticks on the thread running the loop, and a modal box pumps
                    // that same loop, so Answer still runs while an invoked action waits inside
                    // ShowDialog.
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) => Answer();
                    timer.Start();
                    ui = c;
                }
                catch (Exception e) { failure = e; } // no display, for one
                ready.Set();
                // Runs the loop with no form, so closing the main window does not end this thread;
                // it is skipped after a failure.
                if (failure == null) Application.Run();
            }) { IsBackground = true };
            // WinForms controls and the clipboard used by the grid tests need a single-threaded
            // apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            if (failure != null) throw failure;
            // Gives every test two known nurses with known passwords; a test that changes a
            // password puts it back.
            Sql("delete from nurse_info");
            Sql("insert into nurse_info values ('张护士','123'),('李护士','456')");
            Ui(() => new Login().Show());
            LogIn("张护士", "123");
            FrontAtLoad = Ui(() => Tabs.SelectedTabPage.Name);
        }

        static void Answer()
        {
            // Copied with ToList because setting DialogResult closes the box, which changes
            // OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Shown.Add(Get<string>(f, "msgbox_text"));
                // Answers go out in the order the boxes appear, and OK is used once the queue is
                // empty: for Says(a, Yes), the first box gets Yes and any later box gets OK.
                f.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
            }
        }

        public static void Ui(Action a) => ui.Invoke(a);
        public static T Ui<T>(Func<T> f) => (T)ui.Invoke(f);

        /// <summary>Runs a on the UI thread, answering its message boxes in turn; returns their texts.</summary>
        public static List<string> Says(Action a, params DialogResult[] answer)
        {
            // Clearing, queuing and running happen in one invoke, so the timer never answers with
            // a stale queue; Shown then holds only this action's texts, plus any handler
            // exception.
            Ui(() => { Shown.Clear(); answers.Clear(); foreach (var r in answer) answers.Enqueue(r); a(); });
            return Ui(() => Shown.ToList());
        }

        /// <summary>
        /// GetField gives null for a wrong name, so a misspelt field fails here with a
        /// NullReferenceException.
        /// </summary>
        public static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, All).GetValue(o);
        public static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, All).Invoke(o, args);
        public static void Click(object form, string button) => Ui(() => Get<Button>(form, button).PerformClick());

        public static List<string> LogIn(string name, string password) => Says(() =>
        {
            var login = Login.loginhandle;
            Get<TextBox>(login, "TextName").Text = name;
            Get<TextBox>(login, "TextPassword").Text = password;
            Get<Button>(login, "BLogin").PerformClick();
        });

        public static List<string> LogOut() => Says(() => Call(Main, "BLogOut_Click", null, EventArgs.Empty), DialogResult.Yes);

        /// <summary>Clicks the visible menu link with this caption; returns the form in the selected tab.</summary>
        public static Form Menu(string caption) => Ui(() =>
        {
            // Only visible buttons count, so a link in a collapsed group cannot be clicked, and
            // First throws when no button matches. The form is taken as the first control of the
            // selected tab page.
            Get<NavBarControl>(Main, "NavBarCtrol").Controls.OfType<Button>().First(b => b.Visible && b.Text == caption).PerformClick();
            return (Form)Tabs.SelectedTabPage.Controls[0];
        });

        public static void Until(Func<bool> done, string what)
        {
            // Polls every 50 ms for up to 10 seconds; done runs on the test thread, so callers
            // wrap UI reads in Ui.
            for (var end = DateTime.Now.AddSeconds(10); !done(); Thread.Sleep(50))
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
        }

        public static int Sql(string sql, params MySqlParameter[] ps) => DoDBMySql.ExecuteSql(sql, ps);
        /// <summary>
        /// where is pasted into the SQL as given; rows come back in ID order, the order in which
        /// Tubes inserted them.
        /// </summary>
        public static DataTable Rows(string where = "1=1") => DoDBMySql.Query("select * from trans_history where " + where + " order by ID").Tables["ds"];

        /// <summary>Empties trans_history and adds tubes: "card|barcode|tube|status|DBExcTime".</summary>
        public static void Tubes(params string[] tubes)
        {
            // Each string is split on '|': "P1|B1|紫色管|0" gives PatID P1, PatName 患者P1, Barcode B1,
            // Tuble 紫色管, ItemStatus 0, ItemName 项目B1 and ItemsDetails 明细B1.
            Sql("delete from trans_history");
            foreach (var t in tubes.Select(x => x.Split('|')))
                Sql("insert into trans_history (PatID,PatName,PatAge,PatSex,Barcode,Tuble,ItemName,ItemCount,ItemType,DoDept,OprDept,OprTime,DBExcTime,ItemStatus,ItemsDetails,PrinterDev) " +
                    "values (@c,concat('患者',@c),'30','男',@b,@t,concat('项目',@b),'1','全血','检验科','内科',@d,@d,@s,concat('明细',@b),'')",
                    new MySqlParameter("@c", t[0]), new MySqlParameter("@b", t[1]), new MySqlParameter("@t", t[2]),
                    new MySqlParameter("@s", t[3]), new MySqlParameter("@d", t.Length > 4 ? t[4] : DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
        }

        /// <summary>Selects these rows of a page's grid as a user does.</summary>
        public static void Select(Form page, params int[] rows) => Ui(() =>
        {
            var grid = Get<GridView>(page, "gridView1").GridControl;
            grid.ClearSelection();
            foreach (var r in rows) grid.Rows[r].Selected = true;
        });

        /// <summary>Searches one day with these boxes filled, the others empty.</summary>
        public static void Search(DataHistory page, DateTime day, string barcode = "", string card = "", string name = "", string oper = "") => Ui(() =>
        {
            Get<DevExpress.XtraEditors.DateEdit>(page, "dateStart").DateTime = day;
            Get<DevExpress.XtraEditors.DateEdit>(page, "dateEnd").DateTime = day;
            Get<TextBox>(page, "TextSearhItemID").Text = barcode;
            Get<TextBox>(page, "TextSearhCardNo").Text = card;
            Get<TextBox>(page, "TextSearhName").Text = name;
            Get<TextBox>(page, "TextCAOZY").Text = oper;
            Get<Button>(page, "BSearch").PerformClick();
        });

        public static int Port => int.Parse(ConfigFileReader.GetValue("/configuration/appSettings/add[@key='ServerPort']"));
    }

    /// <summary>The test as the labeller: connects to the program's port and reads the labels it gets.</summary>
    public class Labeller : IDisposable
    {
        /// <summary>
        /// Connects while the object is built, so the program must already be listening or the
        /// constructor throws.
        /// </summary>
        readonly TcpClient client = new TcpClient("127.0.0.1", App.Port);
        readonly StreamReader reader;

        public Labeller()
        {
            reader = new StreamReader(client.GetStream());
            // A read that gets no line within 10 seconds throws instead of hanging the test.
            client.ReceiveTimeout = 10000;
            App.Until(() => MainForm.DevStat == 0, "the labeller to be seen");
        }

        public JObject Read() => JObject.Parse(reader.ReadLine());

        public void Dispose()
        {
            client.Close();
            // Waits for the program to mark the device gone, so the next test starts without one.
            App.Until(() => MainForm.DevStat == -1, "the labeller to be gone");
        }
    }
}
