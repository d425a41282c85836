/*
 * Changes the password of the nurse named in Login.nurseDeskInfo once the new password is
 * non-empty and typed the same twice; the update itself checks the old password.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace WelteRia
{
    // 修改当前护士的密码
    public partial class SetPassword : Form
    {
        public SetPassword()
        {
            InitializeComponent();
        }

        private void BSave_Click(object sender, EventArgs e)
        {
            if (TextNew.Text.Length == 0)
            {
                MessageBox.Show("新密码不能为空");
                return;
            }
            if (TextNew.Text != TextConfirm.Text)
            {
                MessageBox.Show("两次输入的新密码不一致");
                return;
            }
            try
            {
                // The row must match on name and old password together, so zero rows changed means
                // the old password did not match.
                int n = DoDBMySql.ExecuteSql("update nurse_info set Password=@new where NurseName=@name and Password=@old",
                    new MySqlParameter("@new", TextNew.Text), new MySqlParameter("@name", Login.nurseDeskInfo.NurseName),
                    new MySqlParameter("@old", TextOld.Text));
                if (n == 0)
                {
                    MessageBox.Show("原密码错误");
                    return;
                }
            }
            catch (Exception ex)
            {
                // On a database error the message is shown and the form stays open for another
                // try.
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show("密码修改成功");
            this.Close();
        }
    }
}
