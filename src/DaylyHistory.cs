/*
 * Lists records fetched through the shared SystemSet instance in a read-only grid and lets the
 * user send selected rows back to that instance as a batch. On load the label template is read
 * from configuration before the grid is first filled, and the batch action depends on that
 * template. Grid events show status text and tube colours, copy a cell's text on double click, and
 * open item details from the item-name cell. Selecting rows reveals the action panel, whose button
 * builds one PatientDatail per selected row, merges them by card number and passes the list to
 * parent.MultiDispense.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WelteRia.cs;
using JJServer;
using Sunny.UI;
using System.Text.RegularExpressions;

namespace WelteRia
{
    public partial class DaylyHistory : Form
    {
        /// <summary>
        /// Filled in the constructor from myServer.GetHistory, then replaced by FreshDBData each
        /// time GetData runs, including on Load.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Taken from the static SystemSet.systemSet; the constructor calls parent.myServer
        /// immediately, so that instance must exist before this form is created.
        /// </summary>
        private SystemSet parent;
        /// <summary>
        /// tableset and tabletitle each hold 17 entries.
        /// </summary>
        public double[] tableset = { 0.05, 0.08, 0.11, 0.12, 0.29, 0.19, 0.07, 0.07, 0.15, 0.01, 0.07, 0.07, 0.07, 0.07, 0.07, 0.07, 0.07 };
        public string[] tabletitle = { "ID", "卡号", "姓名", "年龄","性别", "条码", "试管", "项目名称", "项目数量", "项目类型", "执行科室", "开单科室", "开单时间", "打印时间", "状态","项目明细", "操作员" };
        /// <summary>
        /// Label template containing {Name} placeholders; it stays empty until Load reads it, so
        /// the batch button uses an empty template if it runs earlier.
        /// </summary>
        private string Recp = "";
        public DaylyHistory()
        {
            InitializeComponent();
            parent = SystemSet.systemSet;
            dt = parent.myServer.GetHistory();
        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DaylyHistory_Load(object sender, EventArgs e)
        {
            Recp = cs.ConfigFileReader.GetValue("/configuration/appSettings/add[@key='RecpFormat']");
            // Cells are not editable, so clicks reach the click and selection handlers instead of
            // starting an edit.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowIndicator = false;
            GetData();
        }

        private void BFresh_Click(object sender, EventArgs e)
        {
            GetData();
        }
        public void GetData() { 
            // Each refresh fetches the data again and binds it through a new BindingSource, so the
            // grid always shows the latest fetch.
            dt = parent.FreshDBData();
            BindingSource bds = new BindingSource();
            bds.DataSource = dt;
            gridControl1.DataSource = bds;
            gridControl1.RefreshDataSource();
            gridView1.RefreshData();
            LabNote.Text = string.Format("共检索到: {0} 条记录", gridView1.DataRowCount);
        }

        private void RecpOnly_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Only copies when a real data cell is focused; negative row handles are not data
            // rows.
            if (gridView1.RowCount > 0 && gridView1.FocusedColumn != null && gridView1.FocusedRowHandle >= 0)
            {
                var txt = gridView1.GetFocusedRowCellDisplayText(gridView1.FocusedColumn);
                if (!string.IsNullOrEmpty(txt))
                {
                    Clipboard.SetText(txt, TextDataFormat.Text);
                }
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Matches on FieldName "ItemStatus", which belongs to the column named Status; a null
            // value keeps the default text.
            if (e.Column.FieldName == "ItemStatus")
            {
                if (e.Value != null)
                {
                    e.DisplayText = MZCY.TransItemStatus(e.Value.ToString());
                }
            }
        }
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Opens a new non-modal ItemsShowBox on every click, passing the ItemsDetails value,
            // whose column is never made visible.
            if (e.Column != null && e.Column.FieldName == "ItemName")
            {
                string Details = gridView1.GetRowCellValue(e.RowHandle, "ItemsDetails").ToString();
                var showBox = new ItemsShowBox(Details);
                showBox.Show();
            }

        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Matches the column Name, not its FieldName; the cell background comes from the
            // colour name that MZCY.GetColorInfo returns, and an unknown name gives Color.FromName
            // an all-zero ARGB colour.
            if (e.Column.Name == "Tuble")
            {
                var vs = e.CellValue;
                if (vs != null)
                {
                    e.Appearance.BackColor = Color.FromName(MZCY.GetColorInfo(vs.ToString(), false));
                }
            }
            if (e.Column.Name == "ItemDetails1")
            {
            }
        }
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // The action panel is visible only while at least one row is selected.
            if (gridView1.SelectedRowsCount <= 0)
            {
                PanelAction.Visible = false;
            }
            else
            {
                PanelAction.Visible = true;
            }
        }
        public bool CanDispense(string Tube) {
            // True only when the tube name is in SystemSet.mTubeLabelTool.canDispenseTubles.
            if (SystemSet.mTubeLabelTool.canDispenseTubles.Contains(Tube))return true;
            else return false;
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            List<PatientDatail> newPDs = new List<PatientDatail>();
            List<PatientDatail> tar = new List<PatientDatail>();

            // Selected row handles are read in turn; any handle outside 0 to DataRowCount-1 is
            // skipped.
            int[] indexs = this.gridView1.GetSelectedRows();
            foreach (var i in indexs)
            {
                if (i < 0 || i >= gridView1.DataRowCount)continue;
                var Barcode = gridView1.GetRowCellValue(i, "Barcode").ToString();
                var Tuble = gridView1.GetRowCellValue(i, "Tuble").ToString();
                var ItemName = gridView1.GetRowCellValue(i, "ItemName").ToString();
                var ItemCount = gridView1.GetRowCellValue(i, "ItemCount").ToString();
                var ItemType = gridView1.GetRowCellValue(i, "ItemType").ToString();
                var DoDept = gridView1.GetRowCellValue(i, "DoDept").ToString();
                var OperDept = gridView1.GetRowCellValue(i, "OprDept").ToString();
                var OperTime = gridView1.GetRowCellValue(i, "OprTime").ToString();
                // The current time is used, not the row's stored print time.
                var PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                var ItemDetail = gridView1.GetRowCellValue(i, "ItemsDetails").ToString();

                PatientDatail pd = new PatientDatail();
                pd.jyDatas = new List<jyData>();
                pd.OrginDatas = new List<OrginData>();
                Patient_Info pi = new Patient_Info();
                pi.Name = gridView1.GetRowCellValue(i, "PatName").ToString();
                pi.CardNo = gridView1.GetRowCellValue(i, "PatID").ToString();
                pi.Sex = gridView1.GetRowCellValue(i, "PatSex").ToString();
                pi.Age = gridView1.GetRowCellValue(i, "PatAge").ToString();
                pi.BedNo = "";

                pd.PatientInfo = pi;
                // Each selected row becomes its own PatientDatail with ItemCount 1; rows are
                // merged further down.
                pd.ItemCount = 1;

                jyData jdata = new jyData();
                jdata.sgname = Tuble;
                jdata.Barcode = Barcode;
                jdata.itemInfo = ItemName;
                // Keys are the placeholder names the template may use; both pictureBox1 and
                // Barcode take the barcode value.
                var variables = new Dictionary<string, string>
                {
                    {"pictureBox1", Barcode},
                    {"Barcode", Barcode},
                    {"ItemInfo", ItemName},
                    {"CardNo", pi.CardNo },
                    {"ItemType", ItemType },
                    { "Age", pi.Age},
                    { "OprDept", OperDept },
                    { "DoDept", DoDept },
                    { "Tuble", Tuble},
                    {"patSex", pi.Sex },
                    { "patName", pi.Name},
                };
                // Each {word} placeholder is replaced from the dictionary, and unknown names stay
                // as written: with name Li and barcode 123, "{patName} {Barcode} {Bed}" becomes
                // "Li 123 {Bed}".
                string st = Regex.Replace(Recp, @"\{(\w+)\}", (Match match) =>
                {
                    string variableName = match.Groups[1].Value;
                    return variables.ContainsKey(variableName) ? variables[variableName] : match.Value;
                });
                // Both branches set sgxx to the filled template; only bqtype differs: unchecked
                // gives 1 for a tube that CanDispense accepts and 2 otherwise, while checked
                // always gives 2.
                if (!RecpOnly.Checked)
                {
                    jdata.sgxx = st;
                    if (CanDispense(jdata.sgname))
                        jdata.bqtype = 1;
                    else
                        jdata.bqtype = 2;
                }
                else
                {
                    jdata.sgxx = st;
                    jdata.bqtype = 2;
                }
                pd.jyDatas.Add(jdata);


                OrginData oData = new OrginData();
                oData.PatID = pi.CardNo;
                oData.PatName = pi.Name;
                oData.PatAge = pi.Age;
                oData.PatSex = pi.Sex;
                oData.Barcode = Barcode;
                oData.Tuble = Tuble;
                oData.ItemName = ItemName;
                oData.ItemCount = ItemCount;
                oData.ItemType = ItemType;
                oData.DoDept = DoDept;
                oData.OprDept = OperDept;
                oData.OprTime = OperTime;
                oData.PrintTime = PrintTime;
                // Status is set to "1" and the logged-in nurse's name is recorded as PrinterDev.
                oData.ItemStatus = "1";
                oData.ItemsDetails = ItemDetail;
                oData.PrinterDev = Login.nurseDeskInfo.NurseName;
                pd.OrginDatas.Add(oData);

                tar.Add(pd);
            }

            // Folds rows with the same card number into the first entry for that card: selected
            // cards A, B, A give two entries, A with ItemCount 2 and two jyDatas and OrginDatas,
            // then B.
            foreach (var px in tar)
            {
                bool ext = false;
                for (int i = 0; i < newPDs.Count; i++)
                {
                    var pp = newPDs[i];
                    if (pp.PatientInfo.CardNo == px.PatientInfo.CardNo)
                    {
                        ext = true;
                        newPDs[i].jyDatas.Add(px.jyDatas[0]);
                        newPDs[i].OrginDatas.Add(px.OrginDatas[0]);
                        newPDs[i].ItemCount += px.ItemCount;
                        newPDs[i].RecpCount += px.RecpCount;
                    }
                }
                if (!ext)
                {
                    // ID is the entry's 0-based position in the merged list, in order of each
                    // card's first appearance.
                    px.ID = newPDs.Count;
                    newPDs.Add(px);
                }
            }
            // The whole merged list goes to the parent in one call.
            parent.MultiDispense(newPDs);
        }
    }
}
