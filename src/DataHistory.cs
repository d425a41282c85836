/*
 * Searches a MySQL history table of specimen tubes, shows the matching rows in a DevExpress grid,
 * and lets the user reprint or void the rows they select. DoSearch builds the filter from the date
 * range, the time-column radio buttons and the text boxes, then rebinds the grid; both the search
 * button and the void action end by calling it. Selecting rows makes the action panel visible.
 * Print gathers the selected rows of one patient into a PatientDatail, fills label text from the
 * Recp template read at load, and hands it to SystemSet.systemSet.myServer.ParseData. Void resets
 * status and print fields for the selected IDs in trans_history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JJServer;
using WelteRia.cs;
using ZXing.Common;
using ZXing;
using System.Drawing;
using ZXing.Rendering;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Policy;
using System.Speech.Synthesis;
using System.Net.Http;
using System.Data;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace WelteRia
{
    // 历史数据查询
    public partial class DataHistory : Form
    {
        public DataHistory()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Label template read from the RecpFormat app setting in Load; bPrint replaces its {Key}
        /// placeholders per row, so it stays empty until the form has loaded.
        /// </summary>
        public string Recp = "";
        /// <summary>
        /// Defaults: read-only grid without the row indicator, both dates set to today so a first
        /// search covers the current day, actions hidden until a selection exists, and execution
        /// time chosen as the date column.
        /// </summary>
        private void DataHistory_Load(object sender, EventArgs e)
        {
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowIndicator = false;
            dateStart.DateTime = DateTime.Now;
            dateEnd.DateTime=DateTime.Now;
            PanelAction.Visible = false;
            RadioZX.Checked = true;
            Recp = ConfigFileReader.GetValue("/configuration/appSettings/add[@key='RecpFormat']");
        }

        private void BSearch_Click(object sender, EventArgs e)
        {
            DoSearch();
        }
        /// <summary>
        /// Barcode, card number and name filters are exclusive, in that priority: with barcode "A1"
        /// and name "X" both filled, only Barcode='A1' is applied. The operator filter is added on
        /// top of whichever one applies. Each value is escaped with MySqlHelper.EscapeString and
        /// quoted.
        /// </summary>
        public void DoSearch()
        {
            try
            {
                String partSql = "";
                if (TextSearhItemID.Text.Length > 0)
                {
                    partSql = " and Barcode ='" + MySqlHelper.EscapeString(TextSearhItemID.Text) + "'";
                }
                else if (TextSearhCardNo.Text.Length > 0)
                {
                    partSql = " and PatID ='" + MySqlHelper.EscapeString(TextSearhCardNo.Text) + "'";
                }
                else if (TextSearhName.Text.Length > 0)
                {
                    partSql = " and PatName ='" + MySqlHelper.EscapeString(TextSearhName.Text) + "'";
                }
                if (TextCAOZY.Text.Length > 0)
                {
                    partSql = partSql + " and PrinterDev ='" + MySqlHelper.EscapeString(TextCAOZY.Text) + "'";
                }
                // DBExcTime is filtered unless the order-time radio is checked, which switches to
                // OprTime; the grid shows OprTime but has no DBExcTime column.
                string timeOp = "DBExcTime";
                if (RadioKD.Checked == true)
                    timeOp = "OprTime";
                // Window is start day's midnight (inclusive, ">=") to the midnight after the end
                // day (exclusive, "<"), so the whole end day is covered. With start and end both
                // set to one day D, rows from D 00:00:00 up to, not including, D+1 00:00:00 match.
                string sql = "select * from trans_history where " + timeOp+ " >='" + dateStart.DateTime.Date.ToString("yyyy-MM-dd") + "' and "+ timeOp + " <'" + dateEnd.DateTime.Date.AddDays(1).ToString("yyyy-MM-dd") + "'" + partSql;
                MainForm.logger.Info("Mysql sql=" + sql);
                DataSet ds = DoDBMySql.Query(sql);
                BindingSource bindingSource = new BindingSource();
                // BindingSource takes the table named "ds" from the returned DataSet, so the query
                // helper's result must contain a table with that name for rows to appear.
                bindingSource.DataSource = ds; bindingSource.DataMember = "ds"; gridControl1.DataSource = bindingSource;
                gridControl1.RefreshDataSource();
                gridView1.RefreshData();
                 // DataRowCount is read after the refresh, so it reflects the newly bound rows.
                 LabNote.Text = string.Format("共检索到: {0} 条记录", this.gridView1.DataRowCount);
            }
            catch (Exception ex)
            {
                // Any failure, query errors included, is only shown in a message box; the grid
                // keeps whatever it was bound to before.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Colors each tube cell with the color name MZCY.GetColorInfo returns for the tube value;
        /// the column is matched by its Name, and empty cells keep the default look.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.Name == "Tuble")
            {
                Object val = e.CellValue;
                if (val != null)
                {
                    e.Appearance.BackColor = Color.FromName(MZCY.GetColorInfo(val.ToString(), false));
                }
                
            }
        }

        /// <summary>
        /// Turns the raw ItemStatus code into display text through MZCY.TransItemStatus; bPrint
        /// calls the same function to compare against "未打印".
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "ItemStatus")
            {
                if (e.Value != null)
                {
                    e.DisplayText = MZCY.TransItemStatus(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Clicking an item-name cell opens a non-modal ItemsShowBox with the row's ItemsDetails
        /// value, which sits in a column that is never made visible.
        /// </summary>
        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column != null)
            {
                if (e.Column.FieldName == "ItemName")
                {
                    string itemxx = gridView1.GetRowCellValue(e.RowHandle, "ItemsDetails").ToString();
                    ItemsShowBox showBox = new ItemsShowBox(itemxx);
                    showBox.Show();
                }
            }
        }

        /// <summary>
        /// Sends selected tubes to the print server. All selected rows must share one PatID: the
        /// first valid row fixes the patient, and a later row with a different card aborts with
        /// nothing sent. Example: rows with cards 100, 100, 200 stop at the third row.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount <= 0)
            {
                MessageBox.Show("请先选择需要打印的试管");
                return;
            }
            bool hasAbnormalStatus = false;
            int[] t_rows = gridView1.GetSelectedRows();
            PatientDatail patientDatail = new PatientDatail();
            Patient_Info patInfo = new Patient_Info();
            patientDatail.PatientInfo = patInfo;
            List<jyData> dataList = new List<jyData>();
            List<OrginData> orginDatas = new List<OrginData>();
            foreach (int t_i in t_rows)
            {
                // Row handles outside 0..DataRowCount-1, such as negative group-row handles, are
                // skipped.
                if (t_i >= 0 && t_i < this.gridView1.DataRowCount)
                {
                    string patid =  this.gridView1.GetRowCellValue(t_i, "PatID").ToString();
                    string patname = this.gridView1.GetRowCellValue(t_i, "PatName").ToString();
                    string patage = this.gridView1.GetRowCellValue(t_i, "PatAge").ToString();
                    string patsex = this.gridView1.GetRowCellValue(t_i, "PatSex").ToString();
                    // A null CardNo marks that no row has been taken yet, so only the first valid
                    // row fills the patient fields.
                    if (patInfo.CardNo == null)
                    {
                        patInfo.CardNo = patid;
                        patInfo.Name = patname;
                        patInfo.Sex = patsex;
                        patInfo.Age = patage;
                    }
                    else if (patInfo.CardNo != patid)
                    {
                        MessageBox.Show("所选试管不属于同一个患者,请确认后重试");
                        return;
                    }
                    string Barcode = this.gridView1.GetRowCellValue(t_i, "Barcode").ToString();
                    string tuble = this.gridView1.GetRowCellValue(t_i, "Tuble").ToString();
                    string itemname = this.gridView1.GetRowCellValue(t_i, "ItemName").ToString();
                    string ItemCount = this.gridView1.GetRowCellValue(t_i, "ItemCount").ToString();
                    string itemtype = this.gridView1.GetRowCellValue(t_i, "ItemType").ToString();
                    string dodept = this.gridView1.GetRowCellValue(t_i, "DoDept").ToString();
                    string opdept = this.gridView1.GetRowCellValue(t_i, "OprDept").ToString();
                    string opertime = this.gridView1.GetRowCellValue(t_i, "OprTime").ToString();
                    // Current time becomes the stored print time of every row in this batch.
                    string printtime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    string Status =
                     this.gridView1.GetRowCellValue(t_i, "ItemStatus").ToString();
                    string Details =
                        this.gridView1.GetRowCellValue(t_i, "ItemsDetails").ToString();
                    // Any row whose translated status is not "未打印" sets the flag; the user is
                    // asked once after all rows are collected.
                    if (!MZCY.TransItemStatus(Status).Equals("未打印"))
                    {
                        hasAbnormalStatus = true;
                    }
                    jyData data = new jyData();
                    data.sgname = tuble;
                    data.Barcode = Barcode;
                    data.itemInfo = itemname;
                    // Values for the template's placeholders; OprTime here is today's date rather
                    // than the row's order time, and pictureBox1 and Barcode both take the
                    // barcode.
                    var variables = new Dictionary<string, string>
{
    { "pictureBox1",Barcode},
    { "Barcode",Barcode },
    { "ItemInfo", itemname },
    { "CardNo", patid},
    { "ItemType", itemtype},
    { "OprTime", System.DateTime.Now.ToString("yyyy-MM-dd")},
    { "OprDept", opdept},
    { "DoDept", dodept},
    { "Tuble", tuble },
    { "patSex", patsex},
    { "patName",patname }
};
                    // Each {word} token is swapped for its value, and unknown keys stay as
                    // written: template "{patName}-{Foo}" with name "Li" yields "Li-{Foo}".
                    string formattedText = Regex.Replace(Recp, @"\{(\w+)\}", match =>
                    {
                        string key = match.Groups[1].Value;
                        return variables.ContainsKey(key) ? variables[key] : match.Value;
                    });
                    // Label type is 1 only when the print-without-sticking box is unchecked and
                    // MZCY.CanDispense accepts the tube name; otherwise it is 2. The label text is
                    // the same in both branches.
                    if (RecpOnly.Checked == false)
                    {
                        data.sgxx = formattedText;
                        if (MZCY.CanDispense(data.sgname))
                        {
                            data.bqtype = 1;
                        }
                        else
                            data.bqtype = 2;
                    }
                    else
                    {
                        data.sgxx = formattedText;
                        data.bqtype = 2;
                    }
                    dataList.Add(data);
                    // History record for this tube, marked ItemStatus "1" with the printing nurse
                    // from Login.nurseDeskInfo as PrinterDev.
                    OrginData orginData = new OrginData();
                    orginData.PatID = patInfo.CardNo;
                    orginData.PatName = patInfo.Name;
                    orginData.PatAge = patInfo.Age;
                    orginData.PatSex = patInfo.Sex;
                    orginData.Barcode = Barcode;
                    orginData.Tuble = tuble;
                    orginData.ItemName = itemname;
                    orginData.ItemCount = ItemCount;
                    orginData.ItemType = itemtype;
                    orginData.DoDept = dodept;
                    orginData.OprDept = opdept;
                    orginData.OprTime = opertime;
                    orginData.PrintTime = printtime;
                    orginData.ItemStatus = "1";
                    orginData.ItemsDetails = Details;
                    orginData.PrinterDev = Login.nurseDeskInfo.NurseName;
                    orginDatas.Add(orginData);
                    // Counts only rows that passed the handle check, matching the entries added to
                    // both lists.
                    patientDatail.ItemCount++;

                }
            }
            patientDatail.PatientInfo = patInfo;
            patientDatail.jyDatas = dataList;
            patientDatail.OrginDatas = orginDatas;
            if (hasAbnormalStatus == true)
            {
                DialogResult result = MessageBox.Show("所选项目部分状态异常,是否确认打印？", "提示", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    return;
            }
            // All collected data is passed in one call; this method itself writes nothing to
            // trans_history.
            SystemSet.systemSet.myServer.ParseData(patientDatail);
        }

        /// <summary>
        /// Voids selected tubes after a Yes/No prompt showing the selection count. IDs from valid
        /// rows are escaped, quoted and joined, e.g. IDs 5 and 7 give "'5','7'", and the update
        /// resets ItemStatus to '0', clears PrintTime to NULL and empties PrinterDev. The search
        /// re-runs even when no ID was collected.
        /// </summary>
        private void bDistory_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.SelectedRowsCount <= 0)
                {
                    MessageBox.Show("请先选择需要作废的试管");
                    return;
                }
                DialogResult result = MessageBox.Show($"即将作废选中的{ gridView1.SelectedRowsCount}根试管", "警告", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    return;
                int[] t_rows = gridView1.GetSelectedRows();
                List<string>  ids = new List<string>();
                foreach (int t_i in t_rows)
                {
                    if (t_i >= 0 && t_i < this.gridView1.DataRowCount)
                    {
                        ids.Add(this.gridView1.GetRowCellValue(t_i, "ID").ToString());
                    }
                }
                if (ids.Count> 0)
                {
                    String sAllid = "";
                    foreach (var id in ids)
                    {
                        if (sAllid == "")
                        { sAllid = "'" + MySqlHelper.EscapeString(id) + "'"; }

                        else
                        {
                            sAllid = sAllid + ",'" + MySqlHelper.EscapeString(id) + "'";
                        }
                    }
                    string upSql = "Update trans_history Set ItemStatus='0', PrintTime=NULL ,PrinterDev='' where ID in(" + sAllid + ")";
                    MainForm.logger.Info("Mysql sql=" + upSql);
                    DoDBMySql.ExecuteSql(upSql);
                }
                DoSearch();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the print and void panel visible only while at least one row is selected.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (gridView1.SelectedRowsCount <= 0)
            {
                PanelAction.Visible = false;
                return;
            }
            PanelAction.Visible = true;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The display text is copied, so a status cell copies its translated text rather than
            // the raw code.
            if (this.gridView1.RowCount > 0 && this.gridView1.FocusedColumn != null && this.gridView1.FocusedRowHandle >= 0)
            {
                //获取当前单元格
                string str = this.gridView1.GetFocusedRowCellDisplayText(this.gridView1.FocusedColumn);
                //把获取到的数据复制到 剪贴板
                if (!string.IsNullOrEmpty(str)) Clipboard.SetText(str, System.Windows.Forms.TextDataFormat.Text);
            }
        }
        /// <summary>
        /// Empty handlers are subscribed in InitializeComponent; removing one also needs its
        /// subscription removed there or the form will not compile.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void TextCAOZY_TextChanged(object sender, EventArgs e)
        {

        }

        private void 时间设置_Enter(object sender, EventArgs e)
        {

        }

        private void RadioZX_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void RadioKD_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dateStart_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void label16_Click(object sender, EventArgs e)
        {

        }

        private void dateEnd_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void TextSearhName_TextChanged(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void TextSearhItemID_TextChanged(object sender, EventArgs e)
        {

        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void TextSearhCardNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void LabNote_Click(object sender, EventArgs e)
        {

        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void RecpOnly_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void PanelAction_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Each clear icon empties one filter box; the search is not re-run until the search button
        /// is pressed.
        /// </summary>
        private void PicClear1_Click(object sender, EventArgs e)
        {
            TextSearhCardNo.Clear();
        }

        private void PicClear2_Click(object sender, EventArgs e)
        {
            TextSearhName.Clear();

        }

        private void PicClear3_Click(object sender, EventArgs e)
        {
            TextSearhItemID.Clear();

        }

        private void PicClear4_Click(object sender, EventArgs e)
        {
            TextCAOZY.Clear();

        }
    }
}
