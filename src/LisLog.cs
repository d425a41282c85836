/*
 * Empty window titled Lis日志查询, holding no controls; only its caption is set.
 */
using System.Windows.Forms;

namespace WelteRia
{
    public class LisLog : Form
    {
        public LisLog()
        {
            Text = "Lis日志查询";
        }
    }
}
