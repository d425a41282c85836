/*
 * Read-only scrolling popup that shows the details string passed to its constructor.
 */
using System.Windows.Forms;

namespace WelteRia
{
    // 项目明细
    public partial class ItemsShowBox : Form
    {
        public ItemsShowBox(string details)
        {
            InitializeComponent();
            TextDetails.Text = details;
        }
    }
}
