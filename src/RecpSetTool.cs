/*
 * Blank form that only sets its caption to 标签设置.
 */
using System.Windows.Forms;

namespace WelteRia
{
    public class RecpSetTool : Form
    {
        public RecpSetTool()
        {
            Text = "标签设置";
        }
    }
}
