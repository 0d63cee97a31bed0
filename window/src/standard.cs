/*
 * Lets the user pick red numbers on 33 buttons and blue numbers on 16, expands every six-red
 * combination into rows of a shared static DataTable, and narrows that table with static filters
 * on red sum, odd/even count, consecutive runs and units-digit pattern. Click handlers toggle each
 * button by the parity of a counter kept in its Tag and keep two ArrayLists of selected numbers.
 * The bet button sorts those lists and fills table. Each filter reads all of table and writes its
 * matches into tempTable, which the filter buttons then bind. Load must create the tables before
 * any of this runs, and FormClosed sets them to null again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using window.filter;

namespace window
{
    public partial class standard : Form
    {
        #region 静态变量
        /// <summary>
        /// Counts the rows added during the latest generation run. button36_Click resets it to 0
        /// and adds one per row, so after a run it normally equals table.Rows.Count.
        /// </summary>
        int depth = 0;   //当前已生成的数
        /// <summary>
        /// Loop indices of the six nested loops in button36_Click, kept as fields that the
        /// anonymous delegates share. While a row is built each holds a position in the sorted arr,
        /// with fst &lt; sec &lt; thr &lt; fou &lt; fiv &lt; six.
        /// </summary>
        int fst = 0, sec = 0, thr = 0, fou = 0, fiv = 0, six = 0;
        /// <summary>
        /// The full generated set: six padded red strings plus a blue column per row. Every static
        /// filter reads from it, and the refresh button binds it again.
        /// </summary>
        public static DataTable table;
        /// <summary>
        /// Output of the static filters. Each filter clears it before adding matches, so it holds
        /// only the result of the most recent filter.
        /// </summary>
        public static DataTable tempTable;
        /// <summary>
        /// Created on Load with no columns and set to null on close; nothing else in this class
        /// reads or writes it.
        /// </summary>
        public static DataTable tTable;
        /// <summary>
        /// Selected red numbers as boxed ints, kept in click order until button36_Click sorts them.
        /// </summary>
        ArrayList arr = new ArrayList();
        /// <summary>
        /// Selected blue numbers as boxed ints, kept in the same way as arr.
        /// </summary>
        ArrayList arrblue = new ArrayList();
        #endregion

        public standard()
        {
            InitializeComponent();
        }

        #region MyRegion
        /// <summary>
        /// Toggles a red button using its Tag as a click counter stored as a string. An even count
        /// selects the number (red background, added to arr); an odd count deselects it and removes
        /// it; then the count is increased. Example: Tag "0" selects and becomes "1", and the next
        /// click sees 1, deselects and stores "2".
        /// </summary>
        public void BianseRed(Button but)
        {
            // Tag must hold an integer string. The designer sets "0" and the clear handlers
            // restore it.
            int sum = Convert.ToInt32(but.Tag.ToString());
            if (sum % 2 == 0)
            {
                but.BackColor = Color.Red;
                arr.Add(Convert.ToInt32(but.Text));
            }
            else
            {
                but.BackColor = Color.Gainsboro;
                // ArrayList.Remove compares boxed ints by value, so it finds the matching number
                // even though a different box was added.
                arr.Remove(Convert.ToInt32(but.Text));
            }
            sum++;
            but.Tag = sum.ToString();
        }

        /// <summary>
        /// Clearing resets the colour and sets Tag back to "0", so the next click selects the
        /// number again.
        /// </summary>
        private void SelectRed(Button but, bool IsClear)
        {
            if (IsClear)
            {
                but.BackColor = Color.Gainsboro;
                but.Tag = "0";
                return;
            }
            // Without clearing, the number is coloured and added to arr, but Tag is left as it
            // was.
            but.BackColor = Color.Red;
            arr.Add(Convert.ToInt32(but.Text));
        }

        /// <summary>
        /// Blue counterpart of SelectRed. Clearing also restores black text, because a selected
        /// blue button shows white text; a non-clear call adds to arrblue without touching Tag.
        /// </summary>
        private void SelectBlue(Button but, bool IsClear)
        {
            if (IsClear)
            {
                but.BackColor = Color.Gainsboro;
                but.ForeColor = Color.Black;
                but.Tag = "0";
                return;
            }
            but.BackColor = Color.Blue;
            but.ForeColor = Color.White;
            arrblue.Add(Convert.ToInt32(but.Text));
        }

        /// <summary>
        /// Uses the same Tag parity scheme as BianseRed, but against arrblue. It also swaps the
        /// text colour so the number stays readable on blue.
        /// </summary>
        public void BianseBlue(Button but)
        {
            int sum = Convert.ToInt32(but.Tag.ToString());
            if (sum % 2 == 0)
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
            sum++;
            but.Tag = sum.ToString();
        }
        #endregion

        #region 全排组合
        /// <summary>
        /// Shared Click handler for all 33 red buttons; sender is the button that was clicked.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            BianseRed((Button)sender);
        }

        /// <summary>
        /// Pads values below 10 with a leading zero, so every red and blue cell is two characters:
        /// 7 becomes "07" and 23 stays "23". GetNumbers relies on this width when it reads the
        /// second character as the units digit.
        /// </summary>
        private string GetNumber(object number)
        {
            if (Convert.ToInt32(number) < 10)
            {
                // number is the boxed int, so the concatenation gives its text after the zero.
                return "0" + number;
            }
            return number.ToString();
        }

        /// <summary>
        /// Rebuilds table from the current selection. The table is cleared before the count check,
        /// so a click with fewer than six reds still empties it. Both modes walk every ascending
        /// 6-subset of the sorted reds with six nested loops; n reds give C(n,6) subsets, so 8 reds
        /// give 28.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            depth = 0;
            table.Rows.Clear();
            // Sorting keeps each row's reds ascending, because the loop indices only move forward.
            // It also fixes the order of the blues in the joined string.
            arr.Sort();
            arrblue.Sort();
            if (arr.Count >= 6)
            {
                EventHandler<EventArgs> ev, ev2;
                Wait frmwait = null;
                // One row per red combination, with the blue column holding all selected blues
                // joined by commas. For example, 7 reds with blues 3 and 11 give 7 rows, each
                // ending "03,11". With no blues the column is empty text.
                if (radioButton2.Checked)
                {
                    #region 复式
                    ev = delegate
                {
                    // Built once, outside the loops, because it is the same for every row.
                    string blue = string.Empty;
                    for (int i = 0; i < arrblue.Count; i++)
                    {
                        blue += GetNumber(arrblue[i]) + ",";
                    }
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
                                            DataRow dr = table.NewRow();
                                            dr[0] = GetNumber(arr[fst]);
                                            dr[1] = GetNumber(arr[sec]);
                                            dr[2] = GetNumber(arr[thr]);
                                            dr[3] = GetNumber(arr[fou]);
                                            dr[4] = GetNumber(arr[fiv]);
                                            dr[5] = GetNumber(arr[six]);
                                            // TrimEnd drops the trailing comma left by the join
                                            // loop.
                                            dr[6] = blue.TrimEnd(',');
                                            table.Rows.Add(dr);
                                            depth++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                };
                    // The generating delegate is handed to Wait and the dialog is shown modally.
                    // If Message is non-empty afterwards, it is reported and the grid is unbound,
                    // but the completion message and rebinding below still run.
                    frmwait = new Wait(ev, 300, "Plase Wait...", false, false);
                    frmwait.ShowDialog(this);
                    if (!string.IsNullOrEmpty(frmwait.Message))
                    {
                        dataGridView1.DataSource = null;
                        MessageBox.Show(frmwait.Message);
                    } 
                    #endregion
                }
                else
                {
                    // One row per pairing of a red combination with a single blue, so rows =
                    // C(n,6) × blue count. 7 reds with 2 blues give 14 rows, and no blues give 0.
                    ev2 = delegate
                        {
                            #region 单式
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
                                                    for (int i = 0; i < arrblue.Count; i++)
                                                    {
                                                        DataRow dr = table.NewRow();
                                                        dr[0] = GetNumber(arr[fst]);
                                                        dr[1] = GetNumber(arr[sec]);
                                                        dr[2] = GetNumber(arr[thr]);
                                                        dr[3] = GetNumber(arr[fou]);
                                                        dr[4] = GetNumber(arr[fiv]);
                                                        dr[5] = GetNumber(arr[six]);
                                                        dr[6] = GetNumber(arrblue[i]);
                                                        table.Rows.Add(dr);
                                                        depth++;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                        };
                    frmwait = new Wait(ev2, 300, "Plase Wait...", false, false);
                    frmwait.ShowDialog(this);
                    if (!string.IsNullOrEmpty(frmwait.Message))
                    {
                        dataGridView1.DataSource = null;
                        MessageBox.Show(frmwait.Message);
                    }
                }
                // Reports whatever table holds, however the run ended.
                MessageBox.Show("初始化完成，原始号码组合共" + table.Rows.Count + "注", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                dataGridView1.DataSource = table;
                // Narrows the six red columns to fit two-digit values; the blue column keeps its
                // default width. This needs at least six columns, and table has seven.
                for (int i = 0; i < 6; i++)
                {
                    dataGridView1.Columns[i].Width = 30;
                }
            }
            else
            {
                MessageBox.Show("红球号码太短，必须至少选择六个号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Shared Click handler for all 16 blue buttons.
        /// </summary>
        private void but_button1_Click(object sender, EventArgs e)
        {
            BianseBlue((Button)sender);
        }
        #endregion

        /// <summary>
        /// Creates the three static tables. table and tempTable get the same seven text columns
        /// (six reds, then the blue) in the same order, which the filters need because they copy
        /// values by position.
        /// </summary>
        private void standard_Load(object sender, EventArgs e)
        {
            table = new DataTable();
            tempTable = new DataTable();
            tTable = new DataTable();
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
        }

        //设置行号
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number in the row header after each row paints, 15 and 5
            // pixels in from the row's top-left corner, in the header's text colour. The row at
            // index 0 shows "1".
            DataGridView dgv = (DataGridView)sender;
            // A new brush is made for each row, so using disposes it at the end of every paint.
            using (SolidBrush b = new SolidBrush(dgv.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture), dgv.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
            }
        }

        #region 过滤方法
        /// <summary>
        /// Keeps the rows of table whose six reds add up to any value in the list. Each row is
        /// tested against every target, so a duplicate target adds the same row twice, and an empty
        /// list leaves tempTable empty. Example: 01 02 03 04 05 06 sums to 21 and is kept when 21
        /// is listed.
        /// </summary>
        public static void FilterSum(List<int> arr)
        {
            // Rows always come from the full table, not from the last filter's result, so running
            // one filter after another does not narrow further.
            tempTable.Rows.Clear();
            if (table.Rows.Count > 0)
            {
                foreach (DataRow item in table.Rows)
                {
                    foreach (int i in arr)
                    {
                        if (Convert.ToInt32(item[0].ToString()) +
                            Convert.ToInt32(item[1].ToString()) +
                            Convert.ToInt32(item[2].ToString()) +
                            Convert.ToInt32(item[3].ToString()) +
                            Convert.ToInt32(item[4].ToString()) +
                            Convert.ToInt32(item[5].ToString()) == i)
                        {
                            DataRow dr = tempTable.NewRow();
                            dr[0] = item[0].ToString();
                            dr[1] = item[1].ToString();
                            dr[2] = item[2].ToString();
                            dr[3] = item[3].ToString();
                            dr[4] = item[4].ToString();
                            dr[5] = item[5].ToString();
                            dr[6] = item[6].ToString();
                            // Adding the ItemArray copies the values into a new row, and dr itself
                            // stays detached.
                            tempTable.Rows.Add(dr.ItemArray);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps rows whose count of odd reds is listed in ji, or whose count of even reds is
        /// listed in ou. The two lists are checked separately, so a row matching both adds twice;
        /// for example, 3 in ji and 3 in ou both match 02 05 11 18 23 30. Only 1 to 6 are
        /// recognised; any other value falls to default and keeps nothing.
        /// </summary>
        public static void Filterjiou(List<int> ji, List<int> ou)
        {
            tempTable.Rows.Clear();
            if (table.Rows.Count > 0)
            {
                foreach (DataRow item in table.Rows)
                {
                    // The reds are parsed back to ints from the padded strings, because parity is
                    // tested on values.
                    ArrayList tepArr = new ArrayList();
                    tepArr.Add(Convert.ToInt32(item[0].ToString()));
                    tepArr.Add(Convert.ToInt32(item[1].ToString()));
                    tepArr.Add(Convert.ToInt32(item[2].ToString()));
                    tepArr.Add(Convert.ToInt32(item[3].ToString()));
                    tepArr.Add(Convert.ToInt32(item[4].ToString()));
                    tepArr.Add(Convert.ToInt32(item[5].ToString()));
                    foreach (int i in ji)
                    {
                        // Each case counts the six reds only, so a blue added by an earlier match is dropped.
                        tepArr.RemoveRange(6, tepArr.Count - 6);
                        // Each case compares the count with its own label, so the switch acts as
                        // GetjiNum(tepArr) == i for i from 1 to 6.
                        switch (i)
                        {
                            case 1:
                                if (GetjiNum(tepArr) == 1)
                                {
                                    // The blue cell becomes a seventh list element; the next
                                    // case removes it again before counting.
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case 2:
                                if (GetjiNum(tepArr) == 2)
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case 3:
                                if (GetjiNum(tepArr) == 3)
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case 4:
                                if (GetjiNum(tepArr) == 4)
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case 5:
                                if (GetjiNum(tepArr) == 5)
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case 6:
                                if (GetjiNum(tepArr) == 6)
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    foreach (int o in ou)
                    {
                        // Same trim as in the odd loop, which also removes a blue left by the last
                        // odd match.
                        tepArr.RemoveRange(6, tepArr.Count - 6);
                        switch (o)
                        {
                            case 1:
                                if (GetouNum(tepArr) == 1)
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case 2:
                                if (GetouNum(tepArr) == 2)
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case 3:
                                if (GetouNum(tepArr) == 3)
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case 4:
                                if (GetouNum(tepArr) == 4)
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case 5:
                                if (GetouNum(tepArr) == 5)
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case 6:
                                if (GetouNum(tepArr) == 6)
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts odd values among the elements. Only the six integer reds are present when it is
        /// called, because each case drops the blue string that an earlier match added.
        /// </summary>
        private static int GetjiNum(ArrayList nums)
        {
            int num = 0;
            foreach (int i in nums)
            {
                if (i % 2 != 0)
                {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// Counts even elements. Like GetjiNum, it casts every element to int, which is why
        /// Filterjiou trims the list to the six reds before each call. For six reds, the odd and
        /// even counts add up to 6.
        /// </summary>
        private static int GetouNum(ArrayList nums)
        {
            int num = 0;
            foreach (int i in nums)
            {
                if (i % 2 == 0)
                {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// Builds a detached row with the given table's schema (the parameter hides the static
        /// table field), writing each list element as text at the same index. The list must not
        /// have more elements than the table has columns, which is seven here. Callers add the
        /// row's ItemArray rather than the row itself.
        /// </summary>
        public static DataRow GetCopyRow(DataTable table, ArrayList list)
        {
            DataRow dr = table.NewRow();
            for (int i = 0; i < list.Count; i++)
            {
                dr[i] = list[i].ToString();
            }
            return dr;
        }

        /// <summary>
        /// Keeps rows whose consecutive-run pattern from GetLinkNumber equals any listed pattern
        /// string, such as "3+2". Each listed pattern reruns GetLinkNumber, which appends a "0"
        /// sentinel to tepArr on every call.
        /// </summary>
        public static void FilterLianHao(List<string> val)
        {
            tempTable.Rows.Clear();
            if (table.Rows.Count > 0)
            {
                foreach (DataRow item in table.Rows)
                {
                    ArrayList tepArr = new ArrayList();
                    tepArr.Add(Convert.ToInt32(item[0].ToString()));
                    tepArr.Add(Convert.ToInt32(item[1].ToString()));
                    tepArr.Add(Convert.ToInt32(item[2].ToString()));
                    tepArr.Add(Convert.ToInt32(item[3].ToString()));
                    tepArr.Add(Convert.ToInt32(item[4].ToString()));
                    tepArr.Add(Convert.ToInt32(item[5].ToString()));

                    // GetLinkNumber follows runs in list order, so the reds must be ascending.
                    // Sorting happens while the list holds only ints, before any sentinel is
                    // added.
                    tepArr.Sort();

                    foreach (string i in val)
                    {
                        // Each case must see the six reds and one sentinel only, so the sentinel or blue
                        // left by the previous case is dropped first.
                        tepArr.RemoveRange(6, tepArr.Count - 6);
                        switch (i)
                        {
                            case "0":
                                if (GetLinkNumber(tepArr) == "0")
                                {
                                    // Removes the sentinel that GetLinkNumber appended, so index 6
                                    // then takes the blue and GetCopyRow gets exactly seven
                                    // values.
                                    tepArr.RemoveAt(6);
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "2":
                                if (GetLinkNumber(tepArr) == "2")
                                {
                                    tepArr.RemoveAt(6);
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "2+2":
                                if (GetLinkNumber(tepArr) == "2+2")
                                {
                                    tepArr.RemoveAt(6);
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "2+2+2":
                                if (GetLinkNumber(tepArr) == "2+2+2")
                                {
                                    tepArr.RemoveAt(6);
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "3":
                                if (GetLinkNumber(tepArr) == "3")
                                {
                                    tepArr.RemoveAt(6);
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "3+2":
                                if (GetLinkNumber(tepArr) == "3+2")
                                {
                                    tepArr.RemoveAt(6);
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "3+3":
                                if (GetLinkNumber(tepArr) == "3+3")
                                {
                                    tepArr.RemoveAt(6);
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "4":
                                if (GetLinkNumber(tepArr) == "4")
                                {
                                    tepArr.RemoveAt(6);
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "4+2":
                                if (GetLinkNumber(tepArr) == "4+2")
                                {
                                    tepArr.RemoveAt(6);
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "5":
                                if (GetLinkNumber(tepArr) == "5")
                                {
                                    tepArr.RemoveAt(6);
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "6":
                                if (GetLinkNumber(tepArr) == "6")
                                {
                                    tepArr.RemoveAt(6);
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Describes the consecutive runs in a sorted list as run lengths, largest first, joined
        /// with "+", or returns "0" when no two values are consecutive. It appends a "0" sentinel
        /// to the caller's list. Because no run can continue into 0, the last run is always
        /// recorded when the loop reaches the sentinel. Example: 03 04 05 10 11 20 gives runs of 3
        /// and 2, so "3+2".
        /// </summary>
        public static string GetLinkNumber(ArrayList list)
        {
            list.Add("0");
            // refer is the length of the run in progress: 2 once a pair is found, plus 1 for each
            // further successor, and 0 between runs.
            int refer = 0;//记录前一个数
            // temno is the last value found to have a successor. A value equal to temno + 1
            // continues the current run.
            int temno = 0;//是否出现了连号
            ArrayList arr = new ArrayList();
            for (int i = 0; i < list.Count; i++)
            {
                int a = Convert.ToInt32(list[i]);
                // A value that does not continue the run closes it: refer is stored (0 when the
                // previous value began no run) and reset. At index 0 nothing has been counted yet,
                // so nothing is stored.
                if (temno + 1 != a)
                {
                    if (i != 0)
                    {
                        arr.Add(refer);
                    }
                    refer = 0;
                }
                // Looks for a + 1 among every element but the sentinel. Finding it either starts a
                // run at 2 or lengthens the current one. In 03 04 05 10 11 20, 3 finds 4 (2) and 4
                // finds 5 (3); 10 stores 3 and finds 11 (2); 20 stores 2; the sentinel stores 0.
                for (int j = 0; j < list.Count - 1; j++)
                {
                    if (Convert.ToInt32(list[j]) == a + 1)
                    {
                        if (refer >= 2)
                        {
                            refer++;
                        }
                        else
                        {
                            refer = 2;
                        }
                        temno = a;
                        break;
                    }
                }
            }
            string ret = string.Empty;
            // Sort then Reverse gives descending order, so a pattern reads "3+2" and never "2+3".
            // The loop below skips the 0 entries stored for values outside any run.
            arr.Sort();
            arr.Reverse();
            foreach (int i in arr)
            {
                if (i != 0)
                {
                    ret += i + "+";
                }
            }
            if (ret == string.Empty)
            {
                return "0";
            }
            return ret.TrimEnd('+');
        }

        /// <summary>
        /// Keeps rows whose units-digit pattern from GetNumbers equals any listed pattern. The reds
        /// stay as padded strings here because GetNumbers reads characters, not values. Example: 01
        /// 05 11 15 21 28 has units 1,5,1,5,1,8, which gives "3,2,1".
        /// </summary>
        public static void MantissaForm(List<string> val)
        {
            tempTable.Rows.Clear();
            if (table.Rows.Count > 0)
            {
                foreach (DataRow item in table.Rows)
                {
                    ArrayList tepArr = new ArrayList();
                    tepArr.Add(item[0].ToString());
                    tepArr.Add(item[1].ToString());
                    tepArr.Add(item[2].ToString());
                    tepArr.Add(item[3].ToString());
                    tepArr.Add(item[4].ToString());
                    tepArr.Add(item[5].ToString());
                    foreach (string s in val)
                    {
                        switch (s)
                        {
                            case "1,1,1,1,1,1":
                                if (GetNumbers(tepArr) == "1,1,1,1,1,1")
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "2,1,1,1,1":
                                if (GetNumbers(tepArr) == "2,1,1,1,1")
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "2,2,1,1":
                                if (GetNumbers(tepArr) == "2,2,1,1")
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "2,2,2":
                                if (GetNumbers(tepArr) == "2,2,2")
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "3,1,1,1":
                                if (GetNumbers(tepArr) == "3,1,1,1")
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "3,2,1":
                                if (GetNumbers(tepArr) == "3,2,1")
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "3,3":
                                if (GetNumbers(tepArr) == "3,3")
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "4,1,1":
                                if (GetNumbers(tepArr) == "4,1,1")
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "4,2":
                                if (GetNumbers(tepArr) == "4,2")
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            case "5,1":
                                if (GetNumbers(tepArr) == "5,1")
                                {
                                    tepArr.Add(item[6].ToString());
                                    tempTable.Rows.Add(GetCopyRow(tempTable, tepArr).ItemArray);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Groups the elements by units digit and returns the group sizes, largest first, joined
        /// with commas; the sizes add up to the element count. Strings of two or more characters
        /// use their second character, which for GetNumber's two-digit text is the units digit;
        /// one-character strings are used whole. Every element must be a string, or the foreach
        /// cast throws.
        /// </summary>
        public static string GetNumbers(ArrayList list)
        {
            string str = "";
            // templist holds each distinct digit once, in first-seen order; templist2 holds one
            // digit per element.
            ArrayList templist = new ArrayList();
            ArrayList templist2 = new ArrayList();
            foreach (string i in list)
            {
                if (i.Length > 1)
                {
                    if (!templist.Contains(i.Substring(1, 1)))
                    {
                        templist.Add(i.Substring(1, 1));
                    }
                    templist2.Add(i.Substring(1, 1));
                }
                else
                {
                    if (!templist.Contains(i))
                    {
                        templist.Add(i);
                    }
                    templist2.Add(i);
                }
            }
            ArrayList temp = new ArrayList();
            for (int i = 0; i < templist.Count; i++)
            {
                temp.Add(0);
            }

            // temp[i] counts how often templist[i] appears in templist2, comparing digits as
            // numbers.
            for (int i = 0; i < templist.Count; i++)
            {
                for (int j = 0; j < templist2.Count; j++)
                {
                    if (Convert.ToInt32(templist[i]) == Convert.ToInt32(templist2[j]))
                    {
                        temp[i] = Convert.ToInt32(temp[i]) + 1;
                    }
                }
            }
            // Sorting descending makes the text independent of which digit came first; for
            // example, counts [1,3,2] become "3,2,1".
            temp.Sort();
            temp.Reverse();
            foreach (int s in temp)
            {
                str += s + ",";
            }

            return str.TrimEnd(',');
        }
        #endregion

        #region 计算和值
        /// <summary>
        /// When the grid has rows, opens the sum filter dialog centred on screen. On OK it binds
        /// tempTable, the static filter output, and reports its row count; the handler filters
        /// nothing itself. With AllowUserToAddRows off, Rows.Count counts only data rows.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                sumwindow sum = new sumwindow();
                sum.StartPosition = FormStartPosition.CenterScreen;

                if (sum.ShowDialog() == DialogResult.OK)
                {
                    dataGridView1.DataSource = tempTable;
                    MessageBox.Show("过滤完成，过滤后共：" + dataGridView1.Rows.Count.ToString() + "注", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("号码个数为0，不需要过滤！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion

        #region 奇偶过滤
        /// <summary>
        /// Same flow as the sum button, using the odd/even dialog.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                jiouwindow sum = new jiouwindow();
                sum.StartPosition = FormStartPosition.CenterScreen;

                if (sum.ShowDialog() == DialogResult.OK)
                {
                    dataGridView1.DataSource = tempTable;
                    MessageBox.Show("过滤完成，过滤后共：" + dataGridView1.Rows.Count.ToString() + "注", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("号码个数为0，不需要过滤！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion

        #region 连号过滤
        /// <summary>
        /// Same flow as the sum button, using the consecutive-number dialog.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                lianwindow sum = new lianwindow();
                sum.StartPosition = FormStartPosition.CenterScreen;

                if (sum.ShowDialog() == DialogResult.OK)
                {
                    dataGridView1.DataSource = tempTable;
                    MessageBox.Show("过滤完成，过滤后共：" + dataGridView1.Rows.Count.ToString() + "注", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("号码个数为0，不需要过滤！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion

        #region 尾数形式
        /// <summary>
        /// Same flow as the sum button, using the units-digit dialog.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                weiwindow sum = new weiwindow();
                sum.StartPosition = FormStartPosition.CenterScreen;

                if (sum.ShowDialog() == DialogResult.OK)
                {
                    dataGridView1.DataSource = tempTable;
                    MessageBox.Show("过滤完成，过滤后共：" + dataGridView1.Rows.Count.ToString() + "注", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("号码个数为0，不需要过滤！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion

        /// <summary>
        /// Sets the static tables to null. Load must create them again, as a new instance's Load
        /// does, before the static filters can use them.
        /// </summary>
        private void standard_FormClosed(object sender, FormClosedEventArgs e)
        {
            table = null;
            tempTable = null;
            tTable = null;
        }

        /// <summary>
        /// Empties arr first, then resets each red button. Resetting Tag to "0" keeps BianseRed's
        /// parity in step with the now empty list.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            arr.Clear();
            SelectRed(button1, true);
            SelectRed(button2, true);
            SelectRed(button3, true);
            SelectRed(button4, true);
            SelectRed(button5, true);
            SelectRed(button6, true);
            SelectRed(button7, true);
            SelectRed(button8, true);
            SelectRed(button9, true);
            SelectRed(button10, true);
            SelectRed(button11, true);
            SelectRed(button12, true);
            SelectRed(button13, true);
            SelectRed(button14, true);
            SelectRed(button15, true);
            SelectRed(button16, true);
            SelectRed(button17, true);
            SelectRed(button18, true);
            SelectRed(button19, true);
            SelectRed(button20, true);
            SelectRed(button21, true);
            SelectRed(button22, true);
            SelectRed(button23, true);
            SelectRed(button24, true);
            SelectRed(button25, true);
            SelectRed(button26, true);
            SelectRed(button27, true);
            SelectRed(button28, true);
            SelectRed(button29, true);
            SelectRed(button30, true);
            SelectRed(button31, true);
            SelectRed(button32, true);
            SelectRed(button33, true);
        }

        /// <summary>
        /// Empties arrblue, then resets each blue button's colours and Tag, in the same way as the
        /// red clear.
        /// </summary>
        private void but_clear_Click(object sender, EventArgs e)
        {
            arrblue.Clear();
            SelectBlue(but_button1, true);
            SelectBlue(but_button2, true);
            SelectBlue(but_button3, true);
            SelectBlue(but_button4, true);
            SelectBlue(but_button5, true);
            SelectBlue(but_button6, true);
            SelectBlue(but_button7, true);
            SelectBlue(but_button8, true);
            SelectBlue(but_button9, true);
            SelectBlue(but_button10, true);
            SelectBlue(but_button11, true);
            SelectBlue(but_button12, true);
            SelectBlue(but_button13, true);
            SelectBlue(but_button14, true);
            SelectBlue(but_button15, true);
            SelectBlue(but_button16, true);
        }

        /// <summary>
        /// Inverts the red selection. BianseRed flips every button, so selected numbers leave arr
        /// and the rest join it. With 1 and 2 selected, a click leaves the 31 numbers 3 to 33
        /// selected.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            BianseRed(button1);
            BianseRed(button2);
            BianseRed(button3);
            BianseRed(button4);
            BianseRed(button5);
            BianseRed(button6);
            BianseRed(button7);
            BianseRed(button8);
            BianseRed(button9);
            BianseRed(button10);
            BianseRed(button11);
            BianseRed(button12);
            BianseRed(button13);
            BianseRed(button14);
            BianseRed(button15);
            BianseRed(button16);
            BianseRed(button17);
            BianseRed(button18);
            BianseRed(button19);
            BianseRed(button20);
            BianseRed(button21);
            BianseRed(button22);
            BianseRed(button23);
            BianseRed(button24);
            BianseRed(button25);
            BianseRed(button26);
            BianseRed(button27);
            BianseRed(button28);
            BianseRed(button29);
            BianseRed(button30);
            BianseRed(button31);
            BianseRed(button32);
            BianseRed(button33);
        }

        /// <summary>
        /// Inverts the blue selection in the same way across all 16 blue buttons.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            BianseBlue(but_button1);
            BianseBlue(but_button2);
            BianseBlue(but_button3);
            BianseBlue(but_button4);
            BianseBlue(but_button5);
            BianseBlue(but_button6);
            BianseBlue(but_button7);
            BianseBlue(but_button8);
            BianseBlue(but_button9);
            BianseBlue(but_button10);
            BianseBlue(but_button11);
            BianseBlue(but_button12);
            BianseBlue(but_button13);
            BianseBlue(but_button14);
            BianseBlue(but_button15);
            BianseBlue(but_button16);
        }

        /// <summary>
        /// Binds the full generated table again, replacing any filtered view, but only when it has
        /// rows. It reads table directly, so Load must have run.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            if (table.Rows.Count > 0)
            {
                dataGridView1.DataSource = table;
                return;
            }
            MessageBox.Show("无数据可刷新！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Writes the rows shown in the grid to a text file, from whichever table is bound at the
        /// time.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count <= 0)
            {
                MessageBox.Show("号码个数为0，没有可保存的数据！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // A cancelled dialog keeps the previous FileName, so only OK goes on to write.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string path = saveFileDialog1.FileName;//文件完整路径
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            FileStream fs = null;

            StreamWriter sr = null;
            try
            {
                #region 创建文件
                // FileMode.Create truncates an existing file, and Encoding.Unicode writes UTF-16
                // little-endian with a byte order mark.
                fs = new FileStream(path, FileMode.Create);
                sr = new StreamWriter(fs, Encoding.Unicode);
                #endregion
                #region 保存文件信息
                StringBuilder sb = new StringBuilder();
                // Each row becomes one line: cells separated by commas, with "|" added before
                // column 6 (the blue), as in "01,02,03,04,05,06,|07". The last column ends the
                // line instead of taking a comma.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    for (int j = 0; j < dataGridView1.Columns.Count; j++)
                    {
                        if (j == 6)
                        {
                            sb.Append("|");
                        }
                        if (j == dataGridView1.Columns.Count - 1)
                        {
                            sb.AppendLine(dataGridView1.Rows[i].Cells[j].Value.ToString());
                        }
                        else
                        {
                            sb.Append(dataGridView1.Rows[i].Cells[j].Value.ToString() + ",");
                        }
                    }
                }
                // All text goes out in this one write, so a failure while building leaves the new
                // file empty. WriteLine adds one more line ending after the final row's own.
                sr.WriteLine(sb.ToString());
                #endregion
            }
            catch (Exception)
            {
                // Any exception while building or writing, such as a null cell value or an IO
                // error, is caught here and the handler returns.
                MessageBox.Show("写文本文件发生错误！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            finally
            {
                // Closing the writer also closes the underlying stream, so the later fs.Close has
                // no further effect.
                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Because a DataError handler is attached, the grid does not show its default error
        /// dialog; this handler ignores the error.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
