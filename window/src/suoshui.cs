/*
 * Lets the user pick red numbers 1 to 33 and blue numbers 1 to 16 on toggle buttons, expands the
 * picks into every six-red combination paired with each blue, then thins that list. Each click
 * flips the button's Tag parity and adds or removes its number in arr or arrblue. button34 sorts
 * both lists, fills table and binds it to dataGridView1. button38 runs one of three greedy filters
 * over the rows the grid currently shows, so a second run thins an already reduced list; the kept
 * rows pass through tempTable into a copy held in ttTable, which is then bound. button40 writes
 * the shown rows to a text file, and the three tables come from suoshui_Load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace window
{
    /// <summary>
    /// The form owns all state: the two selection lists, the three tables and the grid that links
    /// the steps together.
    /// </summary>
    public class suoshui : Form
    {
        public suoshui()
        {
            InitializeComponent();
        }

        #region 变量
        //存储号码
        ArrayList arr = new ArrayList();
        /// <summary>
        /// Blue picks as boxed ints, kept by BianseBlue just as arr is kept by BianseRed; both are
        /// sorted before combining.
        /// </summary>
        ArrayList arrblue = new ArrayList();
        
        //记录组合后的号码个数
        private int depth;
        //缩水用到的临时变量一
        private int fst, sec, thr, fou, fiv, six;
        //组合结果
        public DataTable table;
        //缩水结果
        public DataTable tempTable;
        /// <summary>
        /// Holds the rows shown after a reduction; it is replaced by a copy of tempTable, so
        /// clearing tempTable on the next run leaves it intact.
        /// </summary>
        public DataTable ttTable;
        
        #endregion

        /// <summary>
        /// Gives all three tables the same seven string columns: six reds at indexes 0 to 5, blue
        /// at index 6. Rows are filled and read by index elsewhere, and the export puts its
        /// separator before column 6, so this order must hold.
        /// </summary>
        void suoshui_Load(object sender, EventArgs e)
        {
            //初始化columns结构
            table = new DataTable();
            tempTable = new DataTable();
            ttTable = new DataTable();
            table.Columns.Add(new DataColumn("红1"));
            table.Columns.Add(new DataColumn("红2"));
            table.Columns.Add(new DataColumn("红3"));
            table.Columns.Add(new DataColumn("红4"));
            table.Columns.Add(new DataColumn("红5"));
            table.Columns.Add(new DataColumn("红6"));
            table.Columns.Add(new DataColumn("蓝球"));

            tempTable.Columns.Add(new DataColumn("红1"));
            tempTable.Columns.Add(new DataColumn("红2"));
            tempTable.Columns.Add(new DataColumn("红3"));
            tempTable.Columns.Add(new DataColumn("红4"));
            tempTable.Columns.Add(new DataColumn("红5"));
            tempTable.Columns.Add(new DataColumn("红6"));
            tempTable.Columns.Add(new DataColumn("蓝球"));
            ttTable.Columns.Add(new DataColumn("红1"));
            ttTable.Columns.Add(new DataColumn("红2"));
            ttTable.Columns.Add(new DataColumn("红3"));
            ttTable.Columns.Add(new DataColumn("红4"));
            ttTable.Columns.Add(new DataColumn("红5"));
            ttTable.Columns.Add(new DataColumn("红6"));
            ttTable.Columns.Add(new DataColumn("蓝球"));
        }

        #region 颜色变换
        /// <summary>
        /// Tag holds a click count as a string, and its parity decides the action: even selects
        /// (red, number added), odd deselects (grey, number removed). From Tag "0", a click adds
        /// and leaves "1", and the next removes and leaves "2". Tag must parse as an integer.
        /// </summary>
        public void BianseRed(Button but)
        {
            int tagg = Convert.ToInt32(but.Tag.ToString());
            if (tagg % 2 == 0)
            {
                but.BackColor = Color.Red;
                arr.Add(Convert.ToInt32(but.Text));
            }
            else
            {
                but.BackColor = Color.Gainsboro;
                // Remove compares by value, so the boxed number added earlier is found even though
                // a new box is made here.
                arr.Remove(Convert.ToInt32(but.Text));
            }
            tagg++;
            but.Tag = tagg.ToString();
        }

        /// <summary>
        /// Same parity scheme as BianseRed, for arrblue, also swapping text colour: white on blue
        /// when selected, black on grey when cleared.
        /// </summary>
        public void BianseBlue(Button but)
        {
            int tagg = Convert.ToInt32(but.Tag.ToString());
            if (tagg % 2 == 0)
            {
                but.BackColor = Color.Blue;
                but.ForeColor = Color.White;
                arrblue.Add(Convert.ToInt32(but.Text));
            }
            else
            {
                but.BackColor = Color.Gainsboro;
                but.ForeColor = Color.Black;
                arrblue.Remove(Convert.ToInt32(but.Text));
            }
            tagg++;
            but.Tag = tagg.ToString();
        }
        /// <summary>
        /// Colours are reset and Tag goes back to "0", so the next click selects again; the
        /// selection lists are emptied by the callers.
        /// </summary>
        public void ClearBut(Button but, bool IsRed)
        {
            if (IsRed)
            {
                but.BackColor = Color.Gainsboro;
            }
            else
            {
                but.BackColor = Color.Gainsboro;
                but.ForeColor = Color.Black;
            }
            but.Tag = "0";
        }
        #endregion

        #region 红球选择事件
        /// <summary>
        /// All 33 red buttons are wired to this handler, so sender is whichever was clicked.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            BianseRed((Button)sender);
        }
        #endregion

        #region 蓝球选择事件
        /// <summary>
        /// All 16 blue buttons share this handler.
        /// </summary>
        private void but_button1_Click(object sender, EventArgs e)
        {
            BianseBlue((Button)sender);
        }
        #endregion

        #region 清空红球
        private void btn_clear_Click(object sender, EventArgs e)
        {
            // Emptying the list and setting every Tag back to "0" keeps each button's parity in
            // step with the list, so the next click adds again.
            arr.Clear();
            ClearBut(button1, true);
            ClearBut(button2, true);
            ClearBut(button3, true);
            ClearBut(button4, true);
            ClearBut(button5, true);
            ClearBut(button6, true);
            ClearBut(button7, true);
            ClearBut(button8, true);
            ClearBut(button9, true);
            ClearBut(button10, true);
            ClearBut(button11, true);
            ClearBut(button12, true);
            ClearBut(button13, true);
            ClearBut(button14, true);
            ClearBut(button15, true);
            ClearBut(button16, true);
            ClearBut(button17, true);
            ClearBut(button18, true);
            ClearBut(button19, true);
            ClearBut(button20, true);
            ClearBut(button21, true);
            ClearBut(button22, true);
            ClearBut(button23, true);
            ClearBut(button24, true);
            ClearBut(button25, true);
            ClearBut(button26, true);
            ClearBut(button27, true);
            ClearBut(button28, true);
            ClearBut(button29, true);
            ClearBut(button30, true);
            ClearBut(button31, true);
            ClearBut(button32, true);
            ClearBut(button33, true);
        }
        #endregion

        #region 清空蓝球
        private void but_clear_Click(object sender, EventArgs e)
        {
            // Same reset for the blue side; each of the 16 blue buttons must appear here or it
            // would keep a stale Tag.
            arrblue.Clear();
            ClearBut(but_button1, false);
            ClearBut(but_button2, false);
            ClearBut(but_button3, false);
            ClearBut(but_button4, false);
            ClearBut(but_button5, false);
            ClearBut(but_button6, false);
            ClearBut(but_button7, false);
            ClearBut(but_button8, false);
            ClearBut(but_button9, false);
            ClearBut(but_button10, false);
            ClearBut(but_button11, false);
            ClearBut(but_button12, false);
            ClearBut(but_button13, false);
            ClearBut(but_button14, false);
            ClearBut(but_button15, false);
            ClearBut(but_button16, false);
        }
        #endregion

        #region 初始化组合
        /// <summary>
        /// Row count is C(n,6) × m for n reds and m blues: 8 reds and 2 blues give 28 × 2 = 56
        /// rows. The table is emptied first, so each run starts afresh.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            // Counts rows added by the loops below, reset on each run.
            depth = 0;
            table.Rows.Clear();
            //号码排序
            arr.Sort();
            // Sorting first, with strictly rising loop indexes, makes every row's reds ascend, and
            // the filters later see rows in this order.
            arrblue.Sort();

            // Fewer than six reds or no blue allows no combination, so the user is told to pick
            // more.
            if (arr.Count >= 6 && arrblue.Count >= 1)
            {
                //生成号码组合
               Wait dlg = new Wait(new EventHandler<EventArgs>((object obj, EventArgs args) =>
                 {
                     // Each index starts one past the one before it, so every six-red subset
                     // appears once and never in another order; the innermost loop repeats that
                     // subset once per blue.
                     for (fst = 0; fst < arr.Count; fst++)
                     {
                         for (sec = fst + 1; sec < arr.Count; sec++)
                         {
                             for (thr = sec + 1; thr < arr.Count; thr++)
                             {
                                 for (fou = thr + 1; fou < arr.Count; fou++)
                                 {
                                     for (fiv = fou + 1; fiv < arr.Count; fiv++)
                                     {
                                         for (six = fiv + 1; six < arr.Count; six++)
                                         {
                                             for (int sev = 0; sev < arrblue.Count; sev++)
                                             {
                                                 //保存数据
                                                 DataRow r = table.NewRow();
                                                 // Values are stored as two-digit strings; the
                                                 // filters parse them back with Convert.ToInt32, so
                                                 // "07" becomes 7 again.
                                                 r[0] = GetNumber(arr[fst]);
                                                 r[1] = GetNumber(arr[sec]);
                                                 r[2] = GetNumber(arr[thr]);
                                                 r[3] = GetNumber(arr[fou]);
                                                 r[4] = GetNumber(arr[fiv]);
                                                 r[5] = GetNumber(arr[six]);
                                                 r[6] = GetNumber(arrblue[sev]);
                                                 table.Rows.Add(r);
                                                 depth = depth + 1;
                                             }
                                         }
                                     }
                                 }
                             }
                         }
                     }
                 }), 300, "Plase Wait...", false, false);
               // The loop is passed to a Wait dialog shown modally; afterwards a non-empty Message
               // is shown and the grid is unbound, but execution still goes on below to report and
               // bind.
               dlg.ShowDialog(this);
               if (!string.IsNullOrEmpty(dlg.Message))
               {
                   this.dataGridView1.DataSource = null;
                   MessageBox.Show(dlg.Message);
               }
                MessageBox.Show("初始化完成，原始号码组合共" + table.Rows.Count + "注", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                dataGridView1.Invalidate();
                // Unbinding before binding makes the grid take the table as a new source even when
                // it was already bound to it.
                dataGridView1.DataSource = null;
                dataGridView1.DataSource = table;
                //设置dateGridView列宽度
                for (int i = 0; i < 7; i++)
                {
                    dataGridView1.Columns[i].Width = 40;
                }

            }
            else
                MessageBox.Show("请先在上边的号码区选取号码（红球至少6个，蓝球至少1个）！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        /// <summary>
        /// Pads single digits with a zero: 7 gives "07", 12 gives "12". The input must convert to
        /// an integer.
        /// </summary>
        private string GetNumber(object number)
        {
            if (Convert.ToInt32(number) < 10)
            {
                return "0" + number;
            }
            return number.ToString();
        }

        /// <summary>
        /// Draws a 1-based row number in each row header, 15 px right and 5 px down from the row's
        /// corner, in the header text colour; the brush is disposed after each row.
        /// </summary>
        void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //dateGridView显示序号
            DataGridView dgv = (DataGridView)sender;
            using (SolidBrush b = new SolidBrush(dgv.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture), dgv.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
            }
        }

        /// <summary>
        /// Unbinds the grid only; table and ttTable keep their rows, but the reduce and export
        /// handlers check the grid's row count and stop until the grid is bound again.
        /// </summary>
        void button39_Click(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
        }

        #region 导出缩水结果
        /// <summary>
        /// Each row is written as the reds with trailing commas, then "|" and the blue, as in
        /// "01,02,03,04,05,06,|09". The text is built in memory first; WriteLine then adds a blank
        /// line after the last row, followed by the total count.
        /// </summary>
        void button40_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count <= 0)
            {
                MessageBox.Show("号码个数为0，没有可导出的数据！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A cancelled dialog keeps the previous FileName, so only OK goes on to write.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string fn = saveFileDialog1.FileName;
            if (string.IsNullOrEmpty(fn))
            {
                return;
            }
            System.IO.FileStream fs = null;
            System.IO.StreamWriter sw = null;
            try
            {
                // FileMode.Create replaces any existing file of that name.
                fs = new System.IO.FileStream(fn, System.IO.FileMode.Create);
                // Encoding.Unicode writes UTF-16 little-endian text, preceded by a byte order
                // mark.
                sw = new System.IO.StreamWriter(fs, Encoding.Unicode);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    for (int h = 0; h < dataGridView1.Columns.Count; h++)
                    {
                        //写入每一行
                        if (h == 6) //写入每一行时在蓝球前加“|”的分隔符
                        {
                            sb.Append("|");
                        }
                        if (h == dataGridView1.Columns.Count - 1)
                        {
                            sb.AppendLine(dataGridView1.Rows[i].Cells[h].Value.ToString());
                        }
                        else
                        {
                            sb.Append(dataGridView1.Rows[i].Cells[h].Value.ToString() + ",");
                        }
                    }
                }
                // sb already ends with a line break from the last AppendLine, so this call leaves
                // a blank line before the total.
                sw.WriteLine(sb.ToString());
                sw.WriteLine("总共：" + dataGridView1.Rows.Count + "注");
            }
            catch
            {
                // Any failure while opening or writing lands here; finally still closes the writer
                // and stream.
                MessageBox.Show("写文本文件发生错误！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            finally
            {
                if (sw != null)
                {
                    // Closing the writer also closes fs; closing fs again afterwards has no
                    // further effect.
                    sw.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
        #endregion

        #region 采用不同缩水类型进行缩水
        /// <summary>
        /// Only one radio button in the panel can be checked, so only one block below runs.
        /// radioButton1 runs Suosiu (drops at 5 shared reds), radioButton2 Suosiu1 (4) and
        /// radioButton3 Suosiu2 (3). Each reads the rows the grid currently shows.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count <= 0)
            {
                MessageBox.Show("号码个数为0，无数据可进行缩水！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (this.radioButton1.Checked == true)
            {
                MessageBox.Show("即将进行" + this.radioButton1.Text + "缩水...","信息提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
                
                Wait dlg = new Wait(new EventHandler<EventArgs>((object obj, EventArgs args) =>
                {
                    // The filter returns tempTable itself; Copy gives a separate table, so a later
                    // run that clears tempTable does not empty the rows on display.
                    DataTable temp = Suosiu().Copy();
                    ttTable.Rows.Clear();
                    ttTable = temp;
                }), 300, "Plase Wait...", false, false);
                dlg.ShowDialog(this);
                if (!string.IsNullOrEmpty(dlg.Message))
                {
                    this.dataGridView1.DataSource = null;
                    MessageBox.Show(dlg.Message);
                }
                dataGridView1.DataSource = null;
                dataGridView1.Invalidate();
                dataGridView1.DataSource = ttTable;
                //设置dateGridView列宽度
                for (int i = 0; i < 7; i++)
                {
                    dataGridView1.Columns[i].Width = 40;
                }
                // The count is read from the grid after binding, so it matches the rows the user
                // sees.
                MessageBox.Show(this.radioButton1.Text + "缩水完成，缩水后共：" + this.dataGridView1.Rows.Count.ToString()+"注", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (this.radioButton2.Checked == true)
            {
                MessageBox.Show("即将进行" + this.radioButton2.Text + "缩水...", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Wait dlg = new Wait(new EventHandler<EventArgs>((object obj, EventArgs args) =>
                 {
                     DataTable temp = Suosiu1().Copy();
                     ttTable.Rows.Clear();
                     ttTable = temp;
                 }), 300, "Plase Wait...", false, false);
                dlg.ShowDialog(this);
                if (!string.IsNullOrEmpty(dlg.Message))
                {
                    this.dataGridView1.DataSource = null;
                    MessageBox.Show(dlg.Message);
                }
                dataGridView1.DataSource = null;
                dataGridView1.Invalidate();
                dataGridView1.DataSource = ttTable;
                //设置dateGridView列宽度
                for (int i = 0; i < 7; i++)
                {
                    dataGridView1.Columns[i].Width = 40;
                }
                MessageBox.Show(this.radioButton2.Text + "缩水完成，缩水后共：" + this.dataGridView1.Rows.Count.ToString()+"注", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (this.radioButton3.Checked == true)
            {
                MessageBox.Show("即将进行" + this.radioButton3.Text + "缩水...", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Wait dlg = new Wait(new EventHandler<EventArgs>((object obj, EventArgs args) =>
                 {
                     DataTable temp = Suosiu2().Copy();
                     ttTable.Rows.Clear();
                     ttTable = temp;
                 }), 300, "Plase Wait...", false, false);
                dlg.ShowDialog(this);
                if (!string.IsNullOrEmpty(dlg.Message))
                {
                    this.dataGridView1.DataSource = null;
                    MessageBox.Show(dlg.Message);
                }
                dataGridView1.DataSource = null;
                dataGridView1.Invalidate();
                dataGridView1.DataSource = ttTable;
                //设置dateGridView列宽度
                for (int i = 0; i < 7; i++)
                {
                    dataGridView1.Columns[i].Width = 40;
                }
                MessageBox.Show(this.radioButton3.Text + "缩水完成，缩水后共：" + this.dataGridView1.Rows.Count.ToString() + "注", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 保5型号码缩水
        /// </summary>
        /// <returns></returns>
        private DataTable Suosiu()
        {
            // The filter reads only from dataGridView1, so tempTable can be reused; it is emptied
            // so no rows from an earlier run remain.
            tempTable.Rows.Clear();
            //把已有号码存为集合lst
            List<int[]> lst = new List<int[]>();
            // The first grid row is always kept and seeds lst, the list of kept rows as int
            // arrays. The grid must have at least one row and no more than the seven columns this
            // array holds.
            int[] temp = new int[7];
            DataRow r = tempTable.NewRow();
            for (int a = 0; a < dataGridView1.Columns.Count; a++)
            {
                //保存数据
                temp[a] = Convert.ToInt32(dataGridView1.Rows[0].Cells[a].Value);
                r[a] = dataGridView1.Rows[0].Cells[a].Value;
            }
            tempTable.Rows.Add(r);
            lst.Add(temp);
            // Greedy pass in grid order: each later row is checked against every row kept so far,
            // and kept only if it shares fewer than 5 reds with all of them. The result therefore
            // depends on row order.
            for (int i = 1; i < dataGridView1.Rows.Count; i++)
            {
                int ii = 0;
                foreach (int[] q in lst)
                {
                    ii = 0;
                    // Counts how many of this row's six reds appear among the kept row's first six
                    // values; q.Length - 1 leaves out the blue at index 6, and the break counts
                    // each red once. Against kept 01 02 03 04 05 06, row 01 02 03 04 05 07 gives 5
                    // and is dropped, while 01 02 03 04 08 09 gives 4 and is kept.
                    for (int p = 0; p < 6; p++)
                    {
                        for (int j = 0; j < q.Length - 1; j++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[i].Cells[p].Value) == q[j])
                            {
                                ii++;
                                break;
                            }
                        }
                    }
                    // Stops at the first kept row with 5 or more shared reds, so ii still holds it
                    // when the loop ends and the row is skipped.
                    if (ii >= 5)
                        break;
                }
                // Blue is never compared, so rows that differ only in blue share all six reds;
                // only the first of them survives.
                if (ii < 5)
                {
                    DataRow rr = tempTable.NewRow();
                    // A new array for each kept row, so entries in lst never share storage.
                    int[] v = new int[7];
                    for (int k = 0; k < dataGridView1.Columns.Count; k++)
                    {
                        v[k] = Convert.ToInt32(dataGridView1.Rows[i].Cells[k].Value);
                        rr[k] = dataGridView1.Rows[i].Cells[k].Value;
                    }
                    tempTable.Rows.Add(rr);
                    lst.Add(v);
                }
            }
            return tempTable;
        }
        /// <summary>
        /// 保4型号码缩水
        /// </summary>
        /// <returns></returns>
        private DataTable Suosiu1()
        {
            tempTable.Rows.Clear();
            //把已有号码存为集合lst
            List<int[]> lst = new List<int[]>();
            int[] temp = new int[7];
            DataRow r = tempTable.NewRow();
            for (int a = 0; a < dataGridView1.Columns.Count; a++)
            {
                //保存数据
                temp[a] = Convert.ToInt32(dataGridView1.Rows[0].Cells[a].Value);
                r[a] = dataGridView1.Rows[0].Cells[a].Value;
            }
            tempTable.Rows.Add(r);
            lst.Add(temp);
            for (int i = 1; i < dataGridView1.Rows.Count; i++)
            {
                int ii = 0;
                // resu stays false only if the loop never runs; lst always holds at least the seed
                // row, so it is always decided below.
                bool resu = false;
                foreach (int[] q in lst)
                {
                    ii = 0;
                    for (int p = 0; p < 6; p++)
                    {
                        for (int j = 0; j < q.Length - 1; j++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[i].Cells[p].Value) == q[j])
                            {
                                ii++;
                                break;
                            }
                        }
                    }
                    // Stops at the first kept row sharing 4 or more reds; otherwise resu is set
                    // true after each comparison that stays under 4.
                    if (ii >= 4)   //4位相同删除
                    {
                        resu = false;
                        break;
                    }
                    else
                    {
                        resu = true;
                    }
                }
                // True only when every kept row was compared and none reached 4 shared reds. For
                // example, after 01 02 03 04 05 06 is kept, 01 02 03 07 08 09 shares 3 and
                // survives.
                if (resu)
                {
                    DataRow rr = tempTable.NewRow();
                    int[] v = new int[7];
                    for (int k = 0; k < dataGridView1.Columns.Count; k++)
                    {
                        v[k] = Convert.ToInt32(dataGridView1.Rows[i].Cells[k].Value);
                        rr[k] = dataGridView1.Rows[i].Cells[k].Value;
                    }
                    tempTable.Rows.Add(rr);
                    lst.Add(v);
                }
            }
            return tempTable;
        }
        /// <summary>
        /// 保3型号码缩水
        /// </summary>
        /// <returns></returns>
        private DataTable Suosiu2()
        {
            // Same greedy pass as Suosiu1 with the limit at 3 shared reds, so it keeps the fewest
            // rows of the three filters.
            tempTable.Rows.Clear();
            //把已有号码存为集合lst
            List<int[]> lst = new List<int[]>();
            int[] temp = new int[7];
            DataRow r = tempTable.NewRow();
            for (int a = 0; a < dataGridView1.Columns.Count; a++)
            {
                //保存数据
                temp[a] = Convert.ToInt32(dataGridView1.Rows[0].Cells[a].Value);
                r[a] = dataGridView1.Rows[0].Cells[a].Value;
            }
            tempTable.Rows.Add(r);
            lst.Add(temp);
            for (int i = 1; i < dataGridView1.Rows.Count; i++)
            {
                int ii = 0;
                bool resu = false;
                // Rows are compared against the kept list in insertion order, and the loop ends on
                // the first that shares 3 or more reds.
                foreach (int[] q in lst)
                {
                    ii = 0;
                    for (int p = 0; p < 6; p++)
                    {
                        for (int j = 0; j < q.Length - 1; j++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[i].Cells[p].Value) == q[j])
                            {
                                ii++;
                                break;
                            }
                        }
                    }
                    if (ii >= 3)   //3位相同删除
                    {
                        resu = false;
                        break;
                    }
                    else
                    {
                        resu = true;
                    }
                }
                // After kept 01 02 03 04 05 06, the row 01 02 07 08 09 10 shares 2 and is kept,
                // while 01 02 03 07 08 09 shares 3 and is dropped.
                if (resu)
                {
                    DataRow rr = tempTable.NewRow();
                    int[] v = new int[7];
                    for (int k = 0; k < dataGridView1.Columns.Count; k++)
                    {
                        v[k] = Convert.ToInt32(dataGridView1.Rows[i].Cells[k].Value);
                        rr[k] = dataGridView1.Rows[i].Cells[k].Value;
                    }
                    tempTable.Rows.Add(rr);
                    lst.Add(v);
                }
            }
            return tempTable;
        }
        #endregion

        /// <summary>
        /// Attaching this handler, even with no body, stops the grid from showing its default error
        /// dialog when a cell value fails.
        /// </summary>
        void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer's component container is disposed only for an explicit dispose, then the
        /// base form releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, sets each number button's Tag to "0" and its colour
        /// to grey, and wires all red buttons to button1_Click and all blue ones to
        /// but_button1_Click. radioButton1 starts checked, so the first reduction uses Suosiu
        /// unless the user picks another.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(suoshui));
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_clear = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.but_clear = new System.Windows.Forms.Button();
            this.but_button11 = new System.Windows.Forms.Button();
            this.but_button10 = new System.Windows.Forms.Button();
            this.but_button9 = new System.Windows.Forms.Button();
            this.but_button8 = new System.Windows.Forms.Button();
            this.but_button7 = new System.Windows.Forms.Button();
            this.but_button6 = new System.Windows.Forms.Button();
            this.but_button16 = new System.Windows.Forms.Button();
            this.but_button5 = new System.Windows.Forms.Button();
            this.but_button15 = new System.Windows.Forms.Button();
            this.but_button4 = new System.Windows.Forms.Button();
            this.but_button14 = new System.Windows.Forms.Button();
            this.but_button13 = new System.Windows.Forms.Button();
            this.but_button3 = new System.Windows.Forms.Button();
            this.but_button12 = new System.Windows.Forms.Button();
            this.but_button2 = new System.Windows.Forms.Button();
            this.but_button1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button39 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_clear);
            this.groupBox2.Controls.Add(this.button33);
            this.groupBox2.Controls.Add(this.button22);
            this.groupBox2.Controls.Add(this.button11);
            this.groupBox2.Controls.Add(this.button32);
            this.groupBox2.Controls.Add(this.button21);
            this.groupBox2.Controls.Add(this.button10);
            this.groupBox2.Controls.Add(this.button31);
            this.groupBox2.Controls.Add(this.button20);
            this.groupBox2.Controls.Add(this.button9);
            this.groupBox2.Controls.Add(this.button30);
            this.groupBox2.Controls.Add(this.button19);
            this.groupBox2.Controls.Add(this.button8);
            this.groupBox2.Controls.Add(this.button29);
            this.groupBox2.Controls.Add(this.button18);
            this.groupBox2.Controls.Add(this.button7);
            this.groupBox2.Controls.Add(this.button28);
            this.groupBox2.Controls.Add(this.button17);
            this.groupBox2.Controls.Add(this.button6);
            this.groupBox2.Controls.Add(this.button27);
            this.groupBox2.Controls.Add(this.button16);
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.button26);
            this.groupBox2.Controls.Add(this.button15);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.button25);
            this.groupBox2.Controls.Add(this.button24);
            this.groupBox2.Controls.Add(this.button14);
            this.groupBox2.Controls.Add(this.button13);
            this.groupBox2.Controls.Add(this.button23);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button12);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 124);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "红球区";
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(277, 95);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(75, 23);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "清空重选";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // button33
            // 
            this.button33.BackColor = System.Drawing.Color.Gainsboro;
            this.button33.Location = new System.Drawing.Point(326, 70);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(26, 19);
            this.button33.TabIndex = 0;
            this.button33.Tag = "0";
            this.button33.Text = "33";
            this.button33.UseVisualStyleBackColor = false;
            this.button33.Click += new System.EventHandler(this.button1_Click);
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.Gainsboro;
            this.button22.Location = new System.Drawing.Point(326, 45);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(26, 19);
            this.button22.TabIndex = 0;
            this.button22.Tag = "0";
            this.button22.Text = "22";
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Click += new System.EventHandler(this.button1_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.Gainsboro;
            this.button11.Location = new System.Drawing.Point(326, 20);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(26, 19);
            this.button11.TabIndex = 0;
            this.button11.Tag = "0";
            this.button11.Text = "11";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button1_Click);
            // 
            // button32
            // 
            this.button32.BackColor = System.Drawing.Color.Gainsboro;
            this.button32.Location = new System.Drawing.Point(294, 70);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(26, 19);
            this.button32.TabIndex = 0;
            this.button32.Tag = "0";
            this.button32.Text = "32";
            this.button32.UseVisualStyleBackColor = false;
            this.button32.Click += new System.EventHandler(this.button1_Click);
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.Gainsboro;
            this.button21.Location = new System.Drawing.Point(294, 45);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(26, 19);
            this.button21.TabIndex = 0;
            this.button21.Tag = "0";
            this.button21.Text = "21";
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Click += new System.EventHandler(this.button1_Click);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.Gainsboro;
            this.button10.Location = new System.Drawing.Point(294, 20);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(26, 19);
            this.button10.TabIndex = 0;
            this.button10.Tag = "0";
            this.button10.Text = "10";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button1_Click);
            // 
            // button31
            // 
            this.button31.BackColor = System.Drawing.Color.Gainsboro;
            this.button31.Location = new System.Drawing.Point(262, 70);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(26, 19);
            this.button31.TabIndex = 0;
            this.button31.Tag = "0";
            this.button31.Text = "31";
            this.button31.UseVisualStyleBackColor = false;
            this.button31.Click += new System.EventHandler(this.button1_Click);
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.Gainsboro;
            this.button20.Location = new System.Drawing.Point(262, 45);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(26, 19);
            this.button20.TabIndex = 0;
            this.button20.Tag = "0";
            this.button20.Text = "20";
            this.button20.UseVisualStyleBackColor = false;
            this.button20.Click += new System.EventHandler(this.button1_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Gainsboro;
            this.button9.Location = new System.Drawing.Point(262, 20);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(26, 19);
            this.button9.TabIndex = 0;
            this.button9.Tag = "0";
            this.button9.Text = "9";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button1_Click);
            // 
            // button30
            // 
            this.button30.BackColor = System.Drawing.Color.Gainsboro;
            this.button30.Location = new System.Drawing.Point(230, 70);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(26, 19);
            this.button30.TabIndex = 0;
            this.button30.Tag = "0";
            this.button30.Text = "30";
            this.button30.UseVisualStyleBackColor = false;
            this.button30.Click += new System.EventHandler(this.button1_Click);
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.Gainsboro;
            this.button19.Location = new System.Drawing.Point(230, 45);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(26, 19);
            this.button19.TabIndex = 0;
            this.button19.Tag = "0";
            this.button19.Text = "19";
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Click += new System.EventHandler(this.button1_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.Gainsboro;
            this.button8.Location = new System.Drawing.Point(230, 20);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(26, 19);
            this.button8.TabIndex = 0;
            this.button8.Tag = "0";
            this.button8.Text = "8";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button1_Click);
            // 
            // button29
            // 
            this.button29.BackColor = System.Drawing.Color.Gainsboro;
            this.button29.Location = new System.Drawing.Point(198, 70);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(26, 19);
            this.button29.TabIndex = 0;
            this.button29.Tag = "0";
            this.button29.Text = "29";
            this.button29.UseVisualStyleBackColor = false;
            this.button29.Click += new System.EventHandler(this.button1_Click);
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.Color.Gainsboro;
            this.button18.Location = new System.Drawing.Point(198, 45);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(26, 19);
            this.button18.TabIndex = 0;
            this.button18.Tag = "0";
            this.button18.Text = "18";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.button1_Click);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Gainsboro;
            this.button7.Location = new System.Drawing.Point(198, 20);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(26, 19);
            this.button7.TabIndex = 0;
            this.button7.Tag = "0";
            this.button7.Text = "7";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button1_Click);
            // 
            // button28
            // 
            this.button28.BackColor = System.Drawing.Color.Gainsboro;
            this.button28.Location = new System.Drawing.Point(166, 70);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(26, 19);
            this.button28.TabIndex = 0;
            this.button28.Tag = "0";
            this.button28.Text = "28";
            this.button28.UseVisualStyleBackColor = false;
            this.button28.Click += new System.EventHandler(this.button1_Click);
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.Gainsboro;
            this.button17.Location = new System.Drawing.Point(166, 45);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(26, 19);
            this.button17.TabIndex = 0;
            this.button17.Tag = "0";
            this.button17.Text = "17";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.button1_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Gainsboro;
            this.button6.Location = new System.Drawing.Point(166, 20);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(26, 19);
            this.button6.TabIndex = 0;
            this.button6.Tag = "0";
            this.button6.Text = "6";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button1_Click);
            // 
            // button27
            // 
            this.button27.BackColor = System.Drawing.Color.Gainsboro;
            this.button27.Location = new System.Drawing.Point(134, 70);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(26, 19);
            this.button27.TabIndex = 0;
            this.button27.Tag = "0";
            this.button27.Text = "27";
            this.button27.UseVisualStyleBackColor = false;
            this.button27.Click += new System.EventHandler(this.button1_Click);
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.Gainsboro;
            this.button16.Location = new System.Drawing.Point(134, 45);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(26, 19);
            this.button16.TabIndex = 0;
            this.button16.Tag = "0";
            this.button16.Text = "16";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.button1_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Gainsboro;
            this.button5.Location = new System.Drawing.Point(134, 20);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(26, 19);
            this.button5.TabIndex = 0;
            this.button5.Tag = "0";
            this.button5.Text = "5";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button1_Click);
            // 
            // button26
            // 
            this.button26.BackColor = System.Drawing.Color.Gainsboro;
            this.button26.Location = new System.Drawing.Point(102, 70);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(26, 19);
            this.button26.TabIndex = 0;
            this.button26.Tag = "0";
            this.button26.Text = "26";
            this.button26.UseVisualStyleBackColor = false;
            this.button26.Click += new System.EventHandler(this.button1_Click);
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.Gainsboro;
            this.button15.Location = new System.Drawing.Point(102, 45);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(26, 19);
            this.button15.TabIndex = 0;
            this.button15.Tag = "0";
            this.button15.Text = "15";
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Click += new System.EventHandler(this.button1_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Gainsboro;
            this.button4.Location = new System.Drawing.Point(102, 20);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(26, 19);
            this.button4.TabIndex = 0;
            this.button4.Tag = "0";
            this.button4.Text = "4";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button1_Click);
            // 
            // button25
            // 
            this.button25.BackColor = System.Drawing.Color.Gainsboro;
            this.button25.Location = new System.Drawing.Point(70, 70);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(26, 19);
            this.button25.TabIndex = 0;
            this.button25.Tag = "0";
            this.button25.Text = "25";
            this.button25.UseVisualStyleBackColor = false;
            this.button25.Click += new System.EventHandler(this.button1_Click);
            // 
            // button24
            // 
            this.button24.BackColor = System.Drawing.Color.Gainsboro;
            this.button24.Location = new System.Drawing.Point(38, 70);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(26, 19);
            this.button24.TabIndex = 0;
            this.button24.Tag = "0";
            this.button24.Text = "24";
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Click += new System.EventHandler(this.button1_Click);
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.Gainsboro;
            this.button14.Location = new System.Drawing.Point(70, 45);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(26, 19);
            this.button14.TabIndex = 0;
            this.button14.Tag = "0";
            this.button14.Text = "14";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button1_Click);
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.Gainsboro;
            this.button13.Location = new System.Drawing.Point(38, 45);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(26, 19);
            this.button13.TabIndex = 0;
            this.button13.Tag = "0";
            this.button13.Text = "13";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button1_Click);
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.Gainsboro;
            this.button23.Location = new System.Drawing.Point(6, 70);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(26, 19);
            this.button23.TabIndex = 0;
            this.button23.Tag = "0";
            this.button23.Text = "23";
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Gainsboro;
            this.button3.Location = new System.Drawing.Point(70, 20);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(26, 19);
            this.button3.TabIndex = 0;
            this.button3.Tag = "0";
            this.button3.Text = "3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button1_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.Gainsboro;
            this.button12.Location = new System.Drawing.Point(6, 45);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(26, 19);
            this.button12.TabIndex = 0;
            this.button12.Tag = "0";
            this.button12.Text = "12";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Gainsboro;
            this.button2.Location = new System.Drawing.Point(38, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(26, 19);
            this.button2.TabIndex = 0;
            this.button2.Tag = "0";
            this.button2.Text = "2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.Location = new System.Drawing.Point(6, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(26, 19);
            this.button1.TabIndex = 0;
            this.button1.Tag = "0";
            this.button1.Text = "1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.but_clear);
            this.groupBox1.Controls.Add(this.but_button11);
            this.groupBox1.Controls.Add(this.but_button10);
            this.groupBox1.Controls.Add(this.but_button9);
            this.groupBox1.Controls.Add(this.but_button8);
            this.groupBox1.Controls.Add(this.but_button7);
            this.groupBox1.Controls.Add(this.but_button6);
            this.groupBox1.Controls.Add(this.but_button16);
            this.groupBox1.Controls.Add(this.but_button5);
            this.groupBox1.Controls.Add(this.but_button15);
            this.groupBox1.Controls.Add(this.but_button4);
            this.groupBox1.Controls.Add(this.but_button14);
            this.groupBox1.Controls.Add(this.but_button13);
            this.groupBox1.Controls.Add(this.but_button3);
            this.groupBox1.Controls.Add(this.but_button12);
            this.groupBox1.Controls.Add(this.but_button2);
            this.groupBox1.Controls.Add(this.but_button1);
            this.groupBox1.Location = new System.Drawing.Point(394, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 124);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "蓝球区";
            // 
            // but_clear
            // 
            this.but_clear.Location = new System.Drawing.Point(177, 95);
            this.but_clear.Name = "but_clear";
            this.but_clear.Size = new System.Drawing.Size(75, 23);
            this.but_clear.TabIndex = 1;
            this.but_clear.Text = "清空重选";
            this.but_clear.UseVisualStyleBackColor = true;
            this.but_clear.Click += new System.EventHandler(this.but_clear_Click);
            // 
            // but_button11
            // 
            this.but_button11.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button11.Location = new System.Drawing.Point(183, 45);
            this.but_button11.Name = "but_button11";
            this.but_button11.Size = new System.Drawing.Size(26, 19);
            this.but_button11.TabIndex = 0;
            this.but_button11.Tag = "0";
            this.but_button11.Text = "11";
            this.but_button11.UseVisualStyleBackColor = false;
            this.but_button11.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button10
            // 
            this.but_button10.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button10.Location = new System.Drawing.Point(137, 45);
            this.but_button10.Name = "but_button10";
            this.but_button10.Size = new System.Drawing.Size(26, 19);
            this.but_button10.TabIndex = 0;
            this.but_button10.Tag = "0";
            this.but_button10.Text = "10";
            this.but_button10.UseVisualStyleBackColor = false;
            this.but_button10.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button9
            // 
            this.but_button9.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button9.Location = new System.Drawing.Point(93, 45);
            this.but_button9.Name = "but_button9";
            this.but_button9.Size = new System.Drawing.Size(26, 19);
            this.but_button9.TabIndex = 0;
            this.but_button9.Tag = "0";
            this.but_button9.Text = "9";
            this.but_button9.UseVisualStyleBackColor = false;
            this.but_button9.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button8
            // 
            this.but_button8.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button8.Location = new System.Drawing.Point(49, 45);
            this.but_button8.Name = "but_button8";
            this.but_button8.Size = new System.Drawing.Size(26, 19);
            this.but_button8.TabIndex = 0;
            this.but_button8.Tag = "0";
            this.but_button8.Text = "8";
            this.but_button8.UseVisualStyleBackColor = false;
            this.but_button8.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button7
            // 
            this.but_button7.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button7.Location = new System.Drawing.Point(6, 45);
            this.but_button7.Name = "but_button7";
            this.but_button7.Size = new System.Drawing.Size(26, 19);
            this.but_button7.TabIndex = 0;
            this.but_button7.Tag = "0";
            this.but_button7.Text = "7";
            this.but_button7.UseVisualStyleBackColor = false;
            this.but_button7.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button6
            // 
            this.but_button6.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button6.Location = new System.Drawing.Point(226, 20);
            this.but_button6.Name = "but_button6";
            this.but_button6.Size = new System.Drawing.Size(26, 19);
            this.but_button6.TabIndex = 0;
            this.but_button6.Tag = "0";
            this.but_button6.Text = "6";
            this.but_button6.UseVisualStyleBackColor = false;
            this.but_button6.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button16
            // 
            this.but_button16.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button16.Location = new System.Drawing.Point(137, 70);
            this.but_button16.Name = "but_button16";
            this.but_button16.Size = new System.Drawing.Size(26, 19);
            this.but_button16.TabIndex = 0;
            this.but_button16.Tag = "0";
            this.but_button16.Text = "16";
            this.but_button16.UseVisualStyleBackColor = false;
            this.but_button16.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button5
            // 
            this.but_button5.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button5.Location = new System.Drawing.Point(183, 20);
            this.but_button5.Name = "but_button5";
            this.but_button5.Size = new System.Drawing.Size(26, 19);
            this.but_button5.TabIndex = 0;
            this.but_button5.Tag = "0";
            this.but_button5.Text = "5";
            this.but_button5.UseVisualStyleBackColor = false;
            this.but_button5.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button15
            // 
            this.but_button15.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button15.Location = new System.Drawing.Point(93, 70);
            this.but_button15.Name = "but_button15";
            this.but_button15.Size = new System.Drawing.Size(26, 19);
            this.but_button15.TabIndex = 0;
            this.but_button15.Tag = "0";
            this.but_button15.Text = "15";
            this.but_button15.UseVisualStyleBackColor = false;
            this.but_button15.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button4
            // 
            this.but_button4.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button4.Location = new System.Drawing.Point(137, 20);
            this.but_button4.Name = "but_button4";
            this.but_button4.Size = new System.Drawing.Size(26, 19);
            this.but_button4.TabIndex = 0;
            this.but_button4.Tag = "0";
            this.but_button4.Text = "4";
            this.but_button4.UseVisualStyleBackColor = false;
            this.but_button4.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button14
            // 
            this.but_button14.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button14.Location = new System.Drawing.Point(49, 70);
            this.but_button14.Name = "but_button14";
            this.but_button14.Size = new System.Drawing.Size(26, 19);
            this.but_button14.TabIndex = 0;
            this.but_button14.Tag = "0";
            this.but_button14.Text = "14";
            this.but_button14.UseVisualStyleBackColor = false;
            this.but_button14.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button13
            // 
            this.but_button13.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button13.Location = new System.Drawing.Point(6, 70);
            this.but_button13.Name = "but_button13";
            this.but_button13.Size = new System.Drawing.Size(26, 19);
            this.but_button13.TabIndex = 0;
            this.but_button13.Tag = "0";
            this.but_button13.Text = "13";
            this.but_button13.UseVisualStyleBackColor = false;
            this.but_button13.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button3
            // 
            this.but_button3.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button3.Location = new System.Drawing.Point(93, 20);
            this.but_button3.Name = "but_button3";
            this.but_button3.Size = new System.Drawing.Size(26, 19);
            this.but_button3.TabIndex = 0;
            this.but_button3.Tag = "0";
            this.but_button3.Text = "3";
            this.but_button3.UseVisualStyleBackColor = false;
            this.but_button3.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button12
            // 
            this.but_button12.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button12.Location = new System.Drawing.Point(226, 45);
            this.but_button12.Name = "but_button12";
            this.but_button12.Size = new System.Drawing.Size(26, 19);
            this.but_button12.TabIndex = 0;
            this.but_button12.Tag = "0";
            this.but_button12.Text = "12";
            this.but_button12.UseVisualStyleBackColor = false;
            this.but_button12.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button2
            // 
            this.but_button2.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button2.Location = new System.Drawing.Point(49, 20);
            this.but_button2.Name = "but_button2";
            this.but_button2.Size = new System.Drawing.Size(26, 19);
            this.but_button2.TabIndex = 0;
            this.but_button2.Tag = "0";
            this.but_button2.Text = "2";
            this.but_button2.UseVisualStyleBackColor = false;
            this.but_button2.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button1
            // 
            this.but_button1.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button1.Location = new System.Drawing.Point(6, 20);
            this.but_button1.Name = "but_button1";
            this.but_button1.Size = new System.Drawing.Size(26, 19);
            this.but_button1.TabIndex = 0;
            this.but_button1.Tag = "0";
            this.but_button1.Text = "1";
            this.but_button1.UseVisualStyleBackColor = false;
            this.but_button1.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 154);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(640, 206);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button39);
            this.panel1.Controls.Add(this.button40);
            this.panel1.Controls.Add(this.button38);
            this.panel1.Controls.Add(this.button34);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Location = new System.Drawing.Point(12, 371);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 39);
            this.panel1.TabIndex = 6;
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(545, 8);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(75, 23);
            this.button39.TabIndex = 1;
            this.button39.Text = "清除";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(450, 8);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(75, 23);
            this.button40.TabIndex = 1;
            this.button40.Text = "导出";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(351, 8);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(75, 23);
            this.button38.TabIndex = 1;
            this.button38.Text = "缩水";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(259, 8);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(75, 23);
            this.button34.TabIndex = 1;
            this.button34.Text = "初始化";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(139, 12);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(53, 16);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.Text = "保4型";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(75, 11);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(53, 16);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.Text = "保5型";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(11, 11);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(53, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "保6型";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            // 
            // suoshui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 417);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "suoshui";
            this.Text = "普通缩水";
            this.Load += new System.EventHandler(this.suoshui_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button but_clear;
        private System.Windows.Forms.Button but_button11;
        private System.Windows.Forms.Button but_button10;
        private System.Windows.Forms.Button but_button9;
        private System.Windows.Forms.Button but_button8;
        private System.Windows.Forms.Button but_button7;
        private System.Windows.Forms.Button but_button6;
        private System.Windows.Forms.Button but_button16;
        private System.Windows.Forms.Button but_button5;
        private System.Windows.Forms.Button but_button15;
        private System.Windows.Forms.Button but_button4;
        private System.Windows.Forms.Button but_button14;
        private System.Windows.Forms.Button but_button13;
        private System.Windows.Forms.Button but_button3;
        private System.Windows.Forms.Button but_button12;
        private System.Windows.Forms.Button but_button2;
        private System.Windows.Forms.Button but_button1;
        /// <summary>
        /// Bound to table after combining and to ttTable after each reduction; the filters and the
        /// export read rows from it, not from those tables.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        /// <summary>
        /// Buttons 34, 38, 40 and 39 trigger combining, reducing, exporting and unbinding the grid,
        /// in that order.
        /// </summary>
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        #endregion
    }
}
