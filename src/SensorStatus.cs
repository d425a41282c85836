/*
 * Empty window whose constructor only sets the caption 查看传感器状态.
 */
using System.Windows.Forms;

namespace WelteRia
{
    public class SensorStatus : Form
    {
        public SensorStatus()
        {
            Text = "查看传感器状态";
        }
    }
}
