/*
 * Checks the record search page, the local list of today's prints, the 门诊采血 page and three static
 * helpers of MZCY. Most tests fill trans_history with Tubes, open 记录查询 through the menu and search
 * today, then select grid rows and click buttons as a user would. A print is checked from both
 * ends: the JSON line a Labeller reads from the program's port, and the row the program updates in
 * trans_history. Tests that print hold a Labeller in a using block, so the program sees a device
 * throughout and none afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static WelteRia.Tests.App;

namespace WelteRia.Tests
{
    public partial class ProgramTests
    {
        static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>P1 has a dispensable 紫色管 and a 红色管, P2 a 紫色管, P1 a 蓝色管 printed before.</summary>
        static DataHistory Records()
        {
            // After the search, rows 0 to 3 hold B1 to B4 in this order, and tests pick them by
            // index: 0 and 1 belong to P1, 2 to P2, and 3 is already printed.
            Tubes("P1|B1|紫色管|0", "P1|B2|红色管|0", "P2|B3|紫色管|0", "P1|B4|蓝色管|1");
            var page = (DataHistory)Menu("记录查询");
            Search(page, DateTime.Today);
            return page;
        }

        static List<string> Print(DataHistory page, int[] rows, params DialogResult[] answers)
        {
            Select(page, rows);
            // Returns the texts of the boxes the print shows; the given answers go to those boxes
            // in order.
            return Says(() => Get<Button>(page, "bPrint").PerformClick(), answers);
        }

        /// <summary>
        /// ItemStatus as stored: "0" for not printed and "1" for printed.
        /// </summary>
        static string Status(string barcode) => (string)Rows("Barcode='" + barcode + "'").Rows[0]["ItemStatus"];
        static DataGridView Grid(Form page) => Get<GridView>(page, "gridView1").GridControl;
        /// <summary>
        /// FormattedValue gives the text the grid shows, such as 已打印, rather than the stored code.
        /// </summary>
        static string Cell(Form page, int row, string column) => Ui(() => Convert.ToString(Grid(page).Rows[row].Cells[column].FormattedValue));

        [Fact]
        public void Search_TakesTheStartDaysMidnight_AndLeavesOutTheNextOne()
        {
            // DBExcTime and OprTime are set to the previous day's last second, the searched day's
            // first and last seconds, and the next day's first second; only the middle two must be
            // found.
            Tubes("P1|B1|紫色管|0|2026-03-09 23:59:59", "P1|B2|紫色管|0|2026-03-10 00:00:00", "P1|B3|紫色管|0|2026-03-10 23:59:59", "P1|B4|紫色管|0|2026-03-11 00:00:00");
            var page = (DataHistory)Menu("记录查询");
            Search(page, new DateTime(2026, 3, 10));
            Assert.Equal("共检索到: 2 条记录", Ui(() => Get<Label>(page, "LabNote").Text));
            Assert.Equal(new[] { "B2", "B3" }, new[] { Cell(page, 0, "Barcode"), Cell(page, 1, "Barcode") });
        }

        [Fact]
        public void Search_BarcodeBeatsCardBeatsName_OperatorFilters_AndOprTimeOnRequest()
        {
            Tubes("P1|B1|紫色管|0", "P2|B2|紫色管|0", "P2|B3|紫色管|0");
            // B3 gets an operator and B1 an old OprTime, for the operator filter and the OprTime
            // search below.
            Sql("update trans_history set PrinterDev='李护士' where Barcode='B3'");
            Sql("update trans_history set OprTime='2020-01-01' where Barcode='B1'");
            var page = (DataHistory)Menu("记录查询");
            List<string> Find(string barcode, string card, string name, string oper)
            {
                Search(page, DateTime.Today, barcode, card, name, oper);
                return Ui(() => Grid(page).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Barcode"].Value.ToString()).ToList());
            }
            // A barcode wins over the card and name given with it.
            Assert.Equal(new[] { "B3" }, Find("B3", "P1", "患者P1", ""));
            // A card wins over a name.
            Assert.Equal(new[] { "B2", "B3" }, Find("", "P2", "患者P1", ""));
            Assert.Equal(new[] { "B1" }, Find("", "", "患者P1", ""));
            // The operator narrows the card's two tubes down to B3.
            Assert.Equal(new[] { "B3" }, Find("", "P2", "", "李护士"));
            Ui(() => Get<RadioButton>(page, "RadioKD").Checked = true);
            // Searching by OprTime finds nothing, because P1's only tube here, B1, has an old
            // OprTime.
            Assert.Empty(Find("", "", "患者P1", ""));
            // Set back because Menu reuses this page in later tests.
            Ui(() => Get<RadioButton>(page, "RadioZX").Checked = true);
        }

        [Fact]
        public void Print_SendsTheLabelsOfOnePatient_AndMarksThemPrinted()
        {
            using (var labeller = new Labeller())
            {
                var page = Records();
                // Two unprinted tubes of one patient print without any message.
                Assert.Empty(Print(page, new[] { 0, 1 }));
                var sent = labeller.Read();
                Assert.Equal("P1", sent["PatientInfo"]["CardNo"]);
                var labels = sent["jyDatas"].ToList();
                Assert.Equal(new[] { "B1", "B2" }, labels.Select(l => (string)l["Barcode"]));
                // The first label gets bqtype 1 and the second 2; with RecpOnly checked, both get
                // 2.
                Assert.Equal(new[] { 1, 2 }, labels.Select(l => (int)l["bqtype"]));
                // sgxx joins PatName, PatSex, the card, Tuble, ItemName, ItemType, DoDept, OprDept
                // and the barcode, as filled in by Tubes.
                Assert.Equal("患者P1 男 卡号:P1 紫色管 项目B1 全血 执行:检验科 开单:内科 B1", (string)labels[0]["sgxx"]);
                var rows = Rows("Barcode in ('B1','B2')");
                // Printing marks the rows printed, with the logged-in nurse as PrinterDev and a
                // PrintTime.
                Assert.All(rows.Rows.Cast<DataRow>(), r =>
                {
                    Assert.Equal("1", r["ItemStatus"]);
                    Assert.Equal("张护士", r["PrinterDev"]);
                    Assert.IsType<DateTime>(r["PrintTime"]);
                });
                Ui(() => Get<DevExpress.XtraEditors.CheckEdit>(page, "RecpOnly").Checked = true);
                // Its messages are not checked; any box is answered OK.
                Print(page, new[] { 0, 1 });
                Ui(() => Get<DevExpress.XtraEditors.CheckEdit>(page, "RecpOnly").Checked = false);
                Assert.Equal(new[] { 2, 2 }, labeller.Read()["jyDatas"].Select(l => (int)l["bqtype"]));
            }
        }

        [Fact]
        public void Print_AsksFirst_WhenATubeWasPrintedBefore()
        {
            using (var labeller = new Labeller())
            {
                var page = Records();
                var ask = new[] { "所选项目部分状态异常,是否确认打印？" };
                // B4 was printed before, so a box asks first; answering No leaves B1 unprinted and
                // sends nothing.
                Assert.Equal(ask, Print(page, new[] { 0, 3 }, DialogResult.No));
                Assert.Equal("0", Status("B1"));
                Assert.Equal(ask, Print(page, new[] { 0, 3 }, DialogResult.Yes));
                // Answering Yes sends both selected tubes.
                Assert.Equal(2, labeller.Read()["jyDatas"].Count());
                Assert.Equal("1", Status("B1"));
            }
        }

        [Fact]
        public void Print_RefusesTubesOfTwoPatients()
        {
            using (new Labeller())
            {
                var page = Records();
                // Kept to show that the refused print left the server's last patient unchanged.
                var before = SystemSet.systemSet.myServer.LastPatient;
                // B1 belongs to P1 and B3 to P2.
                Assert.Equal(new[] { "所选试管不属于同一个患者,请确认后重试" }, Print(page, new[] { 0, 2 }));
                Assert.Same(before, SystemSet.systemSet.myServer.LastPatient);
                Assert.Equal("0", Status("B1"));
            }
        }

        [Fact]
        public void Print_WithNoLabeller_SaysSo_AndRecordsNothing()
        {
            var page = Records();
            // Row count of the local print list, which a refused print must leave unchanged.
            var local = SystemSet.systemSet.FreshDBData().Rows.Count;
            Assert.Equal(new[] { "贴标机未连接,无法打印" }, Print(page, new[] { 0 }));
            Assert.Equal("0", Status("B1"));
            Assert.Equal(local, SystemSet.systemSet.FreshDBData().Rows.Count);
        }

        [Fact]
        public void Void_PutsTubesBackToNotPrinted_AndSearchesAgain()
        {
            var page = Records();
            Select(page, 3);
            // B4 went in with status 1.
            Assert.Equal("已打印", Cell(page, 3, "Status"));
            // The box counts the selected tubes, and Yes confirms.
            Assert.Equal(new[] { "即将作废选中的1根试管" }, Says(() => Get<Button>(page, "bDistory").PerformClick(), DialogResult.Yes));
            var row = Rows("Barcode='B4'").Rows[0];
            Assert.Equal("0", row["ItemStatus"]);
            // Voiding also clears PrintTime, and the grid is searched again, so it shows the new
            // status.
            Assert.Equal(DBNull.Value, row["PrintTime"]);
            Assert.Equal("未打印", Cell(page, 3, "Status"));
        }

        [Fact]
        public void RecordGrids_ShowDetails_CopyCells_ColourTubes_ShowStatusText_AndClearBoxes()
        {
            using (new Labeller())
            {
                var records = Records();
                Print(records, new[] { 0 });
                var dayly = (DaylyHistory)Menu("本地当日打印记录");
                // Refreshes the local list so it holds the print just made.
                Click(dayly, "uiButton1");
                foreach (Form page in new Form[] { records, dayly })
                {
                    // Brings the page's tab to the front; page.Parent is its tab page.
                    Ui(() => Tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)page.Parent);
                    var grid = Grid(page);
                    // On both pages the last row is a printed tube: B4 on the record page, the
                    // newest print on the local list.
                    int last = Ui(() => grid.Rows.Count) - 1, item = Ui(() => grid.Columns["ItemName"].Index);
                    var barcode = Cell(page, last, "Barcode");
                    // A click in the ItemName column opens an ItemsShowBox whose read-only text
                    // box shows ItemsDetails, which is 明细 followed by the barcode; Single requires
                    // exactly one such box to be open.
                    Ui(() => Call(grid, "OnCellClick", new DataGridViewCellEventArgs(item, last)));
                    var box = Ui(() => Application.OpenForms.OfType<ItemsShowBox>().Single());
                    Assert.Equal("明细" + barcode, Ui(() => box.Controls.OfType<TextBox>().Single(t => t.ReadOnly).Text));
                    Ui(() => box.Close());
                    Assert.Equal("已打印", Cell(page, last, "Status"));
                    Ui(() => grid.CurrentCell = grid.Rows[last].Cells["Status"]);
                    // A double-click copies the current cell's text to the clipboard, which works
                    // because the UI thread is STA.
                    Ui(() => Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns["Status"].Index, last)));
                    Assert.Equal(Cell(page, last, "Status"), Ui(() => Clipboard.GetText()));
                    // Styling a 紫色管 cell of the Tuble column must give a purple back colour.
                    var style = new RowCellStyleEventArgs(last, Get<GridColumn>(page, "Tuble"), "紫色管", new AppearanceObject());
                    Ui(() => Call(page, "gridView1_RowCellStyle", null, style));
                    Assert.Equal(Color.Purple.ToArgb(), style.Appearance.BackColor.ToArgb());
                }
                var boxes = new[] { "TextSearhCardNo", "TextSearhName", "TextSearhItemID", "TextCAOZY" };
                // PicClear1 to PicClear4 clear the boxes in the order of this array; i is read
                // inside Ui, which runs at once, so each call sees the current index.
                for (int i = 0; i < boxes.Length; i++)
                {
                    Ui(() => Get<TextBox>(records, boxes[i]).Text = "x");
                    Ui(() => Call(records, "PicClear" + (i + 1) + "_Click", null, EventArgs.Empty));
                    Assert.Equal("", Ui(() => Get<TextBox>(records, boxes[i]).Text));
                }
            }
        }

        [Fact]
        public void LocalList_ShowsTodaysPrints_AndRefreshReloads()
        {
            using (new Labeller())
            {
                var records = Records();
                Print(records, new[] { 0, 1 });
                var dayly = (DaylyHistory)Menu("本地当日打印记录");
                Click(dayly, "uiButton1");
                int n = Ui(() => Grid(dayly).Rows.Count);
                // New prints are added at the end of the local list.
                Assert.Equal(new[] { "B1", "B2" }, new[] { Cell(dayly, n - 2, "Barcode"), Cell(dayly, n - 1, "Barcode") });
                Assert.Equal("已打印", Cell(dayly, n - 1, "Status"));
                Assert.Equal(string.Format("共检索到: {0} 条记录", n), Ui(() => Get<Label>(dayly, "LabNote").Text));
                Menu("记录查询");
                Print(records, new[] { 2 });
                Menu("本地当日打印记录");
                // The list keeps its rows until it is refreshed, and B3 then comes after them.
                Assert.Equal(n, Ui(() => Grid(dayly).Rows.Count));
                Click(dayly, "uiButton1");
                Assert.Equal("B3", Cell(dayly, n, "Barcode"));
            }
        }

        [Fact]
        public void Reprint_SendsOneEntryPerPatient()
        {
            using (var labeller = new Labeller())
            {
                var records = Records();
                Print(records, new[] { 0, 1 });
                Print(records, new[] { 2 });
                // Drains the two print messages so the next reads get the reprint.
                labeller.Read();
                labeller.Read();
                var dayly = (DaylyHistory)Menu("本地当日打印记录");
                Click(dayly, "uiButton1");
                int n = Ui(() => Grid(dayly).Rows.Count);
                // Selects B1, B2 and B3, which makes the action panel visible.
                Select(dayly, n - 3, n - 2, n - 1);
                Assert.True(Ui(() => Get<Panel>(dayly, "PanelAction").Visible));
                Click(dayly, "button1");
                // The reprint sends one message per patient, with P1 first.
                var first = labeller.Read();
                var second = labeller.Read();
                Assert.Equal(new[] { "P1", "B1", "B2" }, new[] { (string)first["PatientInfo"]["CardNo"] }.Concat(first["jyDatas"].Select(l => (string)l["Barcode"])));
                Assert.Equal(new[] { "P2", "B3" }, new[] { (string)second["PatientInfo"]["CardNo"] }.Concat(second["jyDatas"].Select(l => (string)l["Barcode"])));
            }
        }

        [Fact]
        public void MZCY_ShowsANumberedRowPerTube_WithTheItemAsTooltip()
        {
            using (new Labeller())
            {
                var records = Records();
                var mzcy = Menu("门诊采血");
                // 门诊采血 is opened before printing, and the record tab is then brought back for the
                // print.
                Menu("记录查询");
                Print(records, new[] { 0, 1 });
                var flow = Get<FlowLayoutPanel>(mzcy, "FlowItems");
                // Rows arrive asynchronously, so the test waits for two rows with the second
                // numbered 2.
                Until(() => Ui(() => flow.Controls.Count == 2 && Get<Label>(flow.Controls[1], "LabID").Text == "2"), "the 门诊采血 rows");
                var row = Ui(() => (ItemsShow)flow.Controls[0]);
                Assert.Equal(new[] { "1", "B1", "紫色管" }, Ui(() => new[] { Get<Label>(row, "LabID").Text, Get<Label>(row, "LabCode").Text, Get<Label>(row, "LabTube").Text }));
                // A mouse move over the row sets its tooltip to the item name.
                Ui(() => Call(row, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0)));
                Assert.Equal("项目B1", Ui(() => row._toolTip.GetToolTip(row)));
            }
        }

        [Fact]
        public void GetColorInfo_GivesTheTubesColour_OrWhite()
        {
            Assert.Equal("Purple", MZCY.GetColorInfo("紫色管", false));
            // A tube with no known colour gives White.
            Assert.Equal("White", MZCY.GetColorInfo("无名管", false));
        }

        [Fact]
        public void TransItemStatus_NamesTheCodes_AndKeepsOthers()
        {
            // "0" and "1" get names; any other code comes back unchanged.
            Assert.Equal(new[] { "未打印", "已打印", "9" }, new[] { "0", "1", "9" }.Select(MZCY.TransItemStatus));
        }

        [Fact]
        public void CanDispense_OnlyTheConfiguredTubes()
        {
            // Only the configured tubes can be dispensed: 蓝色管 is one and 红色管 is not.
            Assert.True(MZCY.CanDispense("蓝色管"));
            Assert.False(MZCY.CanDispense("红色管"));
        }
    }
}
