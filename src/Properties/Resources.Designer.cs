using System.Drawing;
using System.Globalization;
using System.Resources;

namespace WelteRia.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        internal static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("WelteRia.Properties.Resources", typeof(Resources).Assembly);
        internal static CultureInfo Culture { get; set; }
        internal static Bitmap Bt1 => (Bitmap)ResourceManager.GetObject("Bt1", Culture);
        internal static Bitmap Bt2 => (Bitmap)ResourceManager.GetObject("Bt2", Culture);
        internal static Bitmap Items => (Bitmap)ResourceManager.GetObject("Items", Culture);
        internal static Bitmap exit => (Bitmap)ResourceManager.GetObject("exit", Culture);
        internal static Bitmap ic_launcher => (Bitmap)ResourceManager.GetObject("ic_launcher", Culture);
        internal static Bitmap logo => (Bitmap)ResourceManager.GetObject("logo", Culture);
        internal static Bitmap 修改密码 => (Bitmap)ResourceManager.GetObject("修改密码", Culture);
        internal static Bitmap 删除__1_ => (Bitmap)ResourceManager.GetObject("删除__1_", Culture);
        internal static Bitmap 故障 => (Bitmap)ResourceManager.GetObject("故障", Culture);
        internal static Bitmap 正常 => (Bitmap)ResourceManager.GetObject("正常", Culture);
    }
}
