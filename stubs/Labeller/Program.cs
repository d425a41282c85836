// Stands in for the labelling machine (贴标机, a device): connects to the program and prints every label it gets.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

class Program
{
    // Usage: Labeller.exe [port]  (default 9100). Reconnects every second while the program is not listening.
    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 9100;
        Console.OutputEncoding = new UTF8Encoding(false);
        while (true)
        {
            try
            {
                using (TcpClient c = new TcpClient("127.0.0.1", port))
                using (StreamReader r = new StreamReader(c.GetStream(), Encoding.UTF8))
                {
                    Console.WriteLine("已连接 127.0.0.1:" + port);
                    string line;
                    while ((line = r.ReadLine()) != null)
                    {
                        JObject pd = JObject.Parse(line);
                        JToken p = pd["PatientInfo"];
                        foreach (JToken d in pd["jyDatas"])
                            Console.WriteLine("{0}/{1}: bqtype={2} 试管={3} 条码={4} 标签={5}", p["Name"], p["CardNo"],
                                d["bqtype"], d["sgname"], d["Barcode"], ((string)d["sgxx"] ?? "").Replace("\r", "").Replace("\n", "\\n"));
                    }
                }
            }
            catch (Exception) { }
            Thread.Sleep(1000);
        }
    }
}
