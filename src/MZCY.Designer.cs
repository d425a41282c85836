namespace WelteRia
{
    partial class MZCY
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
            this.FlowItems = new WelteRia.MyFlowLayoutPanel();
            this.SuspendLayout();
            // 
            // FlowItems
            // 
            this.FlowItems.AutoScroll = true;
            this.FlowItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowItems.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowItems.Location = new System.Drawing.Point(0, 0);
            this.FlowItems.Name = "FlowItems";
            this.FlowItems.Size = new System.Drawing.Size(976, 564);
            this.FlowItems.TabIndex = 0;
            this.FlowItems.WrapContents = false;
            // 
            // MZCY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 564);
            this.Controls.Add(this.FlowItems);
            this.Name = "MZCY";
            this.Text = "门诊采血";
            this.Load += new System.EventHandler(this.MZCY_Load);
            this.ResumeLayout(false);
        }

        private WelteRia.MyFlowLayoutPanel FlowItems;
    }
}
