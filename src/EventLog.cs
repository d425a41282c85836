/*
 * Empty window titled 设备事件; only its caption is set.
 */
using System.Windows.Forms;

namespace WelteRia
{
    public class EventLog : Form
    {
        public EventLog()
        {
            Text = "设备事件";
        }
    }
}
