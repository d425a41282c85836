using System;
using System.Threading;
using System.Windows.Forms;
using JJServer;
using WelteRia.cs;

namespace WelteRia
{
    // 门诊采血：显示最近一次发送到贴标机的试管
    public partial class MZCY : Form
    {
        public static bool ThreadRun;
        private static string tubeColors;
        public MZCY()
        {
            InitializeComponent();
        }
        private void MZCY_Load(object sender, EventArgs e)
        {
            ThreadRun = true;
            new Thread(ShowThread) { IsBackground = true }.Start();
        }
        // Polls the server for a newly sent patient; ends when ThreadRun is cleared or the page is closed.
        private void ShowThread()
        {
            PatientDatail shown = null;
            while (ThreadRun && !IsDisposed)
            {
                PatientDatail p = SystemSet.systemSet?.myServer?.LastPatient;
                if (p != null && p != shown)
                {
                    shown = p;
                    BeginInvoke(new Action(() => ShowItems(p)));
                }
                Thread.Sleep(200);
            }
        }
        private void ShowItems(PatientDatail p)
        {
            while (FlowItems.Controls.Count > 0)
                FlowItems.Controls[0].Dispose();
            // ItemsShow's Load increments JyxxId, so the rows are numbered from 1.
            Dispensing.JyxxId = 0;
            foreach (jyData data in p.jyDatas)
            {
                ItemsShow row = new ItemsShow(data);
                FlowItems.Controls.Add(row);
                // Creates the row (and fires its Load) even when this tab is not the selected one.
                row.CreateControl();
            }
        }
        /// <summary>
        /// Color name of the tube from the config's TubeColors ("紫色管:Purple,..."), "White" when unknown.
        /// </summary>
        public static string GetColorInfo(string tube, bool b)
        {
            tubeColors ??= ConfigFileReader.GetValue("/configuration/appSettings/add[@key='TubeColors']") ?? "";
            foreach (string pair in tubeColors.Split(','))
            {
                string[] kv = pair.Split(':');
                if (kv.Length == 2 && kv[0] == tube)
                    return kv[1];
            }
            return "White";
        }
        public static string TransItemStatus(string code)
        {
            return code == "0" ? "未打印" : code == "1" ? "已打印" : code;
        }
        public static bool CanDispense(string tube)
        {
            return SystemSet.mTubeLabelTool.canDispenseTubles.Contains(tube);
        }
    }
}
