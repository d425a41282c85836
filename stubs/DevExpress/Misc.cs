// Stand-in for DevExpress (Utils, LookAndFeel) and Sunny.UI's UIButton, written for this project.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        /// <summary>
        /// Setting Font or a color here leaves its Use flag off, unlike DevExpress, which turns it
        /// on.
        /// </summary>
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
    }
}

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
    }
}

namespace Sunny.UI
{
    public class UIButton : Button
    {
        public Font TipsFont { get; set; }
    }
}
