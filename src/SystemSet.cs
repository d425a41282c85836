/*
 * Building the form starts a Dispensing server and stores the instance in the static systemSet, so
 * later code reaches the server through it, and each new instance replaces the last. FreshDBData
 * and MultiDispense pass straight to that server, parsing list entries one by one in order.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JJServer;

namespace WelteRia
{
    // 系统参数设置: the first tab; it owns the labeller server.
    public class SystemSet : Form
    {
        public static SystemSet systemSet;
        public static TubeLabelTool mTubeLabelTool = new TubeLabelTool();
        public Dispensing myServer;

        public SystemSet()
        {
            Text = "系统参数设置";
            systemSet = this;
            myServer = new Dispensing();
            myServer.Start();
        }

        public DataTable FreshDBData()
        {
            return myServer.GetHistory();
        }

        public void MultiDispense(List<PatientDatail> list)
        {
            foreach (PatientDatail pd in list) myServer.ParseData(pd);
        }
    }
}
