/*
 * Empty window titled 硬件参数控制; the constructor sets only its caption.
 */
using System.Windows.Forms;

namespace WelteRia
{
    public class DevParamSet : Form
    {
        public DevParamSet()
        {
            Text = "硬件参数控制";
        }
    }
}
