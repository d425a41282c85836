namespace WelteRia
{
    partial class Login
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TextName = new System.Windows.Forms.TextBox();
            this.TextPassword = new System.Windows.Forms.TextBox();
            this.BLogin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 33);
            this.label1.Name = "label1";
            this.label1.Text = "用户名:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 73);
            this.label2.Name = "label2";
            this.label2.Text = "密  码:";
            // 
            // TextName
            // 
            this.TextName.Location = new System.Drawing.Point(110, 30);
            this.TextName.Name = "TextName";
            this.TextName.Size = new System.Drawing.Size(180, 26);
            this.TextName.TabIndex = 0;
            // 
            // TextPassword
            // 
            this.TextPassword.Location = new System.Drawing.Point(110, 70);
            this.TextPassword.Name = "TextPassword";
            this.TextPassword.PasswordChar = '*';
            this.TextPassword.Size = new System.Drawing.Size(180, 26);
            this.TextPassword.TabIndex = 1;
            // 
            // BLogin
            // 
            this.BLogin.Location = new System.Drawing.Point(110, 115);
            this.BLogin.Name = "BLogin";
            this.BLogin.Size = new System.Drawing.Size(180, 34);
            this.BLogin.TabIndex = 2;
            this.BLogin.Text = "登 录";
            this.BLogin.Click += new System.EventHandler(this.BLogin_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.BLogin;
            this.ClientSize = new System.Drawing.Size(340, 180);
            this.Controls.Add(this.BLogin);
            this.Controls.Add(this.TextPassword);
            this.Controls.Add(this.TextName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "护士登录";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TextName;
        private System.Windows.Forms.TextBox TextPassword;
        private System.Windows.Forms.Button BLogin;
    }
}
