using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace WelteRia
{
    /// <summary>
    /// 当前登录的护士
    /// </summary>
    public class NurseDeskInfo
    {
        public string NurseName { get; set; }
    }

    // 登录
    public partial class Login : Form
    {
        public static NurseDeskInfo nurseDeskInfo = new NurseDeskInfo();
        public static Login loginhandle;

        public Login()
        {
            InitializeComponent();
            loginhandle = this;
        }

        private void BLogin_Click(object sender, EventArgs e)
        {
            string name = TextName.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show("请输入用户名");
                return;
            }
            try
            {
                DataSet ds = DoDBMySql.Query("select NurseName from nurse_info where NurseName=@name and Password=@pwd",
                    new MySqlParameter("@name", name), new MySqlParameter("@pwd", TextPassword.Text));
                if (ds.Tables["ds"].Rows.Count == 0)
                {
                    MessageBox.Show("用户名或密码错误");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            nurseDeskInfo.NurseName = name;
            this.Hide();
            // The first login opens the main window; after a logout the hidden one comes back with
            // its tabs. Closing the main window ends the program.
            if (MainForm.MainHandle == null)
            {
                MainForm mainForm = new MainForm();
                // Mono maximizes the window only after Load, where MainForm sizes its panels from its size.
                mainForm.Size = Screen.PrimaryScreen.WorkingArea.Size;
                mainForm.FormClosed += (s, a) => this.Close();
                mainForm.Show();
            }
            else
            {
                MainForm.MainHandle.WindowReload();
                MainForm.MainHandle.Show();
            }
        }

        public void WindowReload()
        {
            TextPassword.Clear();
        }
    }
}
