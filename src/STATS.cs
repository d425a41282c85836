/*
 * Form with no controls; the constructor only sets the caption 数据统计.
 */
using System.Windows.Forms;

namespace WelteRia
{
    public class STATS : Form
    {
        public STATS()
        {
            Text = "数据统计";
        }
    }
}
