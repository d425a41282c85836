using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using WelteRia;
using WelteRia.cs;

namespace JJServer
{
    // The labeller server: the labeller (贴标机) connects to ServerIP:ServerPort; each patient's
    // labels go to it as one JSON line. Today's prints are kept in memory as the local list.
    public class Dispensing
    {
        // Row number shown by the 门诊采血 page's ItemsShow rows.
        public static int JyxxId;
        // The patient whose labels were last sent; read by the 门诊采血 page's thread.
        public volatile PatientDatail LastPatient;
        private TcpClient client;
        private DataTable history;
        private DateTime day;
        private static readonly string[] cols = { "ID", "PatID", "PatName", "PatAge", "PatSex", "Barcode", "Tuble", "ItemName", "ItemCount", "ItemType", "DoDept", "OprDept", "OprTime", "PrintTime", "ItemStatus", "ItemsDetails", "PrinterDev" };

        private static string Cfg(string key)
        {
            return ConfigFileReader.GetValue("/configuration/appSettings/add[@key='" + key + "']");
        }

        public void Start()
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(Cfg("ServerIP")), int.Parse(Cfg("ServerPort")));
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    // One labeller at a time: a new one replaces the old.
                    TcpClient old = Interlocked.Exchange(ref client, c);
                    MainForm.DevStat = 0;
                    if (old != null) old.Close();
                    new Thread(() => Watch(c)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        // Reads until the labeller goes away, then marks it gone unless it was replaced meanwhile.
        private void Watch(TcpClient c)
        {
            byte[] buf = new byte[256];
            try { while (c.GetStream().Read(buf, 0, buf.Length) > 0) { } } catch { }
            if (Interlocked.CompareExchange(ref client, null, c) == c) MainForm.DevStat = -1;
            c.Close();
        }

        public void ParseData(PatientDatail pd)
        {
            try
            {
                byte[] b = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(pd) + "\n");
                client.GetStream().Write(b, 0, b.Length);
            }
            catch (Exception)
            {
                // client is null (no labeller) or its connection is dead.
                MessageBox.Show("贴标机未连接,无法打印");
                return;
            }
            LastPatient = pd;
            DataTable t = Today();
            foreach (OrginData o in pd.OrginDatas)
            {
                DataRow r = t.NewRow();
                r["ID"] = (t.Rows.Count + 1).ToString();
                for (int i = 1; i < cols.Length; i++) r[i] = typeof(OrginData).GetField(cols[i]).GetValue(o) ?? "";
                t.Rows.Add(r);
            }
            try
            {
                string sql = "update trans_history set ItemStatus=@s, PrintTime=@t, PrinterDev=@d where Barcode=@b";
                foreach (OrginData o in pd.OrginDatas)
                {
                    MainForm.logger.Info("Mysql sql=" + sql + " Barcode=" + o.Barcode);
                    DoDBMySql.ExecuteSql(sql, new MySqlParameter("@s", o.ItemStatus), new MySqlParameter("@t", o.PrintTime),
                        new MySqlParameter("@d", o.PrinterDev), new MySqlParameter("@b", o.Barcode));
                }
            }
            catch (Exception ex)
            {
                MainForm.logger.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }

        // Today's table; a new day starts it empty.
        private DataTable Today()
        {
            if (history == null || day != DateTime.Today)
            {
                history = new DataTable("ds");
                foreach (string c in cols) history.Columns.Add(c);
                day = DateTime.Today;
            }
            return history;
        }

        public DataTable GetHistory()
        {
            return Today().Copy();
        }
    }
}
