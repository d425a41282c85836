/*
 * Shows one record as a row of three labels over a stretched background image: a sequence number
 * from the shared Dispensing.JyxxId counter, the record's Barcode and its sgname. Hovering the
 * control or any label sets a tooltip with the record's itemInfo, and leaving the control clears
 * it. The labels are filled only when Load fires.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JJServer;
using WelteRia.Properties;

namespace WelteRia
{
    public class ItemsShow : UserControl
    {
        public jyData mjyData;
        private Label LabID;
        private Label LabCode;
        private Label LabTube;
        public ToolTip _toolTip = new ToolTip();
        private IContainer components = null;
        /// <summary>
        /// 自定义项目控件（项目名称）
        /// </summary>
        /// <param name="jyData"></param>
        public ItemsShow(jyData jyData)
        {
            InitializeComponent();
            mjyData = jyData;
            //设置双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint| ControlStyles.DoubleBuffer, true);
        }
        private void ItemsShow_Load(object sender, EventArgs e)
        {
            // The counter is static and shared by every instance, so each control takes the next
            // number as it loads. For example, the third control to load after the counter was 0
            // shows 3.
            Dispensing.JyxxId++;
            LabID.Text = Dispensing.JyxxId.ToString();
            LabCode.Text = mjyData.Barcode;//实验编码
            LabTube.Text = mjyData.sgname;//实验名称
            _toolTip.AutoPopDelay = 5000;//提示框显示的时间
            _toolTip.InitialDelay = 1000;//显示提示框之前延迟的时间
            _toolTip.ReshowDelay = 500;//鼠标重绕时延迟时间

            //关于鼠标事件不冒泡指出
            LabID.MouseMove += (object sender1, MouseEventArgs e1) => OnChildMouseMove(sender1, e1);
            LabCode.MouseMove += (object sender1, MouseEventArgs e1) => OnChildMouseMove(sender1, e1);
            LabTube.MouseMove += (object sender1, MouseEventArgs e1) => OnChildMouseMove(sender1, e1);
        }
        private void LabCode_Click(object sender, EventArgs e)
        {
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // itemInfo is read again on each move, so a change to mjyData shows on the next move.
            if (this.ClientRectangle.Contains(e.Location))
            {
                _toolTip.SetToolTip(this, mjyData.itemInfo);
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // The next mouse move sets the tooltip again.
            _toolTip.RemoveAll();//清除所有Tip信
        }
        /// <summary>
        /// Sets the tooltip on this control, not on the label that raised the event.
        /// </summary>
        protected void OnChildMouseMove(object sender, MouseEventArgs e)
        {
            _toolTip.SetToolTip(this, mjyData.itemInfo);
        }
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
            this.LabID = new Label();
            this.LabCode = new Label();
            this.LabTube = new Label();
            this.SuspendLayout();
            // 
            // LabID
            // 
            this.LabID.Font = new Font("微软雅黑", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.LabID.ForeColor = Color.Teal;
            this.LabID.Location = new Point(7, 4);
            this.LabID.Name = "LabID";
            this.LabID.Size = new Size(43, 42);
            this.LabID.TabIndex = 0;
            this.LabID.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabCode
            // 
            this.LabCode.Font = new Font("微软雅黑", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.LabCode.ForeColor = Color.Teal;
            this.LabCode.Location = new Point(56, 4);
            this.LabCode.Name = "LabCode";
            this.LabCode.Size = new Size(230, 42);
            this.LabCode.TabIndex = 1;
            this.LabCode.TextAlign = ContentAlignment.MiddleLeft;
            this.LabCode.Click += new EventHandler(this.LabCode_Click);
            // 
            // LabTube
            // 
            this.LabTube.Font = new Font("微软雅黑", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.LabTube.ForeColor = Color.Teal;
            this.LabTube.Location = new Point(292, 4);
            this.LabTube.Name = "LabTube";
            this.LabTube.Size = new Size(243, 42);
            this.LabTube.TabIndex = 2;
            this.LabTube.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ItemsShow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = Resources.Items;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.LabTube);
            this.Controls.Add(this.LabCode);
            this.Controls.Add(this.LabID);
            this.DoubleBuffered = true;
            this.Name = "ItemsShow";
            this.Size = new Size(545, 54);
            this.Load += new EventHandler(this.ItemsShow_Load);
            this.ResumeLayout(false);
        }
    }
}
