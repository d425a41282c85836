namespace WelteRia
{
    partial class ItemsShowBox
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
            this.TextDetails = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TextDetails
            // 
            this.TextDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextDetails.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TextDetails.Multiline = true;
            this.TextDetails.Name = "TextDetails";
            this.TextDetails.ReadOnly = true;
            this.TextDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextDetails.TabIndex = 0;
            // 
            // ItemsShowBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.TextDetails);
            this.Name = "ItemsShowBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "项目明细";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox TextDetails;
    }
}
