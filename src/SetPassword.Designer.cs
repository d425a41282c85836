namespace WelteRia
{
    partial class SetPassword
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
            this.label3 = new System.Windows.Forms.Label();
            this.TextOld = new System.Windows.Forms.TextBox();
            this.TextNew = new System.Windows.Forms.TextBox();
            this.TextConfirm = new System.Windows.Forms.TextBox();
            this.BSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "原密码:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 63);
            this.label2.Name = "label2";
            this.label2.Text = "新密码:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 103);
            this.label3.Name = "label3";
            this.label3.Text = "确认密码:";
            // 
            // TextOld
            // 
            this.TextOld.Location = new System.Drawing.Point(110, 20);
            this.TextOld.Name = "TextOld";
            this.TextOld.PasswordChar = '*';
            this.TextOld.Size = new System.Drawing.Size(180, 26);
            this.TextOld.TabIndex = 0;
            // 
            // TextNew
            // 
            this.TextNew.Location = new System.Drawing.Point(110, 60);
            this.TextNew.Name = "TextNew";
            this.TextNew.PasswordChar = '*';
            this.TextNew.Size = new System.Drawing.Size(180, 26);
            this.TextNew.TabIndex = 1;
            // 
            // TextConfirm
            // 
            this.TextConfirm.Location = new System.Drawing.Point(110, 100);
            this.TextConfirm.Name = "TextConfirm";
            this.TextConfirm.PasswordChar = '*';
            this.TextConfirm.Size = new System.Drawing.Size(180, 26);
            this.TextConfirm.TabIndex = 2;
            // 
            // BSave
            // 
            this.BSave.Location = new System.Drawing.Point(110, 145);
            this.BSave.Name = "BSave";
            this.BSave.Size = new System.Drawing.Size(180, 34);
            this.BSave.TabIndex = 3;
            this.BSave.Text = "确 认 修 改";
            this.BSave.Click += new System.EventHandler(this.BSave_Click);
            // 
            // SetPassword
            // 
            this.AcceptButton = this.BSave;
            this.ClientSize = new System.Drawing.Size(330, 200);
            this.Controls.Add(this.BSave);
            this.Controls.Add(this.TextConfirm);
            this.Controls.Add(this.TextNew);
            this.Controls.Add(this.TextOld);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SetPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TextOld;
        private System.Windows.Forms.TextBox TextNew;
        private System.Windows.Forms.TextBox TextConfirm;
        private System.Windows.Forms.Button BSave;
    }
}
