/*
 * Lets the user pick red numbers 1–33 and blue numbers 1–16 on toggle buttons, mark some reds as
 * fixed numbers, and expand every six-red, one-blue combination that holds all fixed numbers.
 * Selections live in three ArrayLists that the click handlers keep in step with button colours and
 * Tag click counters. The form's Load event must run first, since it creates the three DataTables.
 * Button34 then fills table and binds the grid to it. Button38 reads whatever the grid currently
 * shows, thins it through Suosiu and rebinds the grid to ttTable, so pressing it again thins the
 * already thinned set. Button40 exports the rows the grid shows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace window
{
	public partial class dansuo : Form
	{
		/// <summary>
		/// Selected red numbers as boxed ints, fixed numbers included, because BianseDan adds each
		/// fixed number here as well as to list.
		/// </summary>
		ArrayList arr = new ArrayList();
		/// <summary>
		/// Fixed red numbers only; every generated row must contain all of them.
		/// </summary>
		ArrayList list = new ArrayList();
		/// <summary>
		/// Selected blue numbers; each red combination is repeated once per entry.
		/// </summary>
		ArrayList arrblue = new ArrayList();

		/// <summary>
		/// Counts every candidate row the nested loops build, including rows later rejected by the
		/// fixed-number check.
		/// </summary>
		int depth = 0;
		/// <summary>
		/// Loop indexes into arr, one per red slot, declared as fields so the anonymous delegate in
		/// button34_Click can use them.
		/// </summary>
		int fst = 0;
		int sec = 0;
		int thr = 0;
		int fou = 0;
		int fiv = 0;
		int six = 0;
		
		/// <summary>
		/// Holds every combination built by button34_Click.
		/// </summary>
		public DataTable table;
		/// <summary>
		/// Scratch table that Suosiu clears and refills on each call.
		/// </summary>
		public DataTable tempTable;
		/// <summary>
		/// Holds the last thinned result, which the grid is bound to after button38_Click.
		/// </summary>
		public DataTable ttTable;

		public dansuo()
		{
			InitializeComponent();
		}
		private void dansuo_Load(object sender, EventArgs e)
		{
			// All three tables get the same seven untyped, and so string, columns: six reds then
			// the blue. Suosiu and the export loop rely on this seven-column layout.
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
        
        //红球
        public void BianseRed(Button but)
        {
            //设置为胆码了，就不在判断下边的了
            if (but.BackColor == Color.Blue)
            {
                // A button already blue was set as a fixed number, so the click is passed to
                // BianseDan, which removes it from both list and arr.
                BianseDan(but);
                return;
            }
            // Tag counts clicks. An even count means the button is currently unselected, so this
            // click selects it; an odd count means this click deselects it. For example, Tag "0"
            // turns the button red and adds its number, and Tag becomes "1".
            int number = Convert.ToInt32(but.Tag.ToString());
            if (number % 2 == 0)
            {
                but.BackColor = Color.Red;
                arr.Add(Convert.ToInt32(but.Text));
            }
            else
            {
                but.BackColor = Color.Gainsboro;
                // ArrayList.Remove takes out the first equal boxed int, matching the single Add
                // made on selection.
                arr.Remove(Convert.ToInt32(but.Text));
            }
            number++;
            but.Tag=number.ToString();
        }
        //蓝球
        public void BianseBlue(Button but)
        {
            // Uses the same even/odd Tag toggle as BianseRed, but marks a selected blue number
            // with a blue background.
            int number = Convert.ToInt32(but.Tag.ToString());
            if (number % 2 == 0)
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
            number++;
            but.Tag = number.ToString();
        }
        //设置胆码
        public void BianseDan(Button but)
        {
            // On select, the number goes into both list and arr, so the combination loops pick it
            // and the fixed-number check then demands it. Deselect removes it from both.
            int number = Convert.ToInt32(but.Tag.ToString());
            if (number % 2 == 0)
            {
                but.BackColor = Color.Blue;
                but.ForeColor = Color.White;
                list.Add(Convert.ToInt32(but.Text));
                arr.Add(Convert.ToInt32(but.Text));
            }
            else
            {
                but.BackColor = Color.Gainsboro;
                but.ForeColor = Color.Black;
                list.Remove(Convert.ToInt32(but.Text));
                arr.Remove(Convert.ToInt32(but.Text));
            }
            number++;
            but.Tag = number.ToString();
        }
        /// <summary>
        /// 取消选择.颜色清除
        /// </summary>
        /// <param name="but"></param>
        /// <param name="IsRed">是否为红球区号码</param>
        public void ClearBut(Button but,bool IsRed)
        {
            if (IsRed)
            {
                // A fixed-number button had white text on blue, so the text is set back to black.
                // A plain red selection kept its default text colour.
                if (but.BackColor == Color.Blue)
                {
                    but.ForeColor = Color.Black;
                }
                
                but.BackColor = Color.Gainsboro;
            }
            else
            {
                but.BackColor = Color.Gainsboro;
                but.ForeColor = Color.Black;
            }
            // Resetting Tag to "0" makes the next click count as a fresh select for the even/odd
            // toggle.
            but.Tag = "0";
        }
        
        //红球区按钮
        private void button1_Click(object sender, EventArgs e)
        {
            // The check box decides whether a red click toggles a fixed number or a plain
            // selection.
            if (checkBox1.Checked)
            {
                BianseDan((Button)sender);
            }
            else
            {
                BianseRed((Button)sender);
            }
        }
        //蓝球区按钮
        private void but_button1_Click(object sender, EventArgs e)
        {
            BianseBlue((Button)sender);
        }
        //红球区清除
        private void btn_clear_Click(object sender, EventArgs e)
        {
            // Both lists are emptied, because fixed numbers sit in arr as well as in list.
            arr.Clear();
            list.Clear();
            ClearBut(button1,true);
            ClearBut(button2,true);
            ClearBut(button3,true);
            ClearBut(button4,true);
            ClearBut(button5,true);
            ClearBut(button6,true);
            ClearBut(button7,true);
            ClearBut(button8,true);
            ClearBut(button9,true);
            ClearBut(button10,true);
            ClearBut(button11,true);
            ClearBut(button12,true);
            ClearBut(button13,true);
            ClearBut(button14,true);
            ClearBut(button15,true);
            ClearBut(button16,true);
            ClearBut(button17,true);
            ClearBut(button18,true);
            ClearBut(button19,true);
            ClearBut(button20,true);
            ClearBut(button21,true);
            ClearBut(button22,true);
            ClearBut(button23,true);
            ClearBut(button24,true);
            ClearBut(button25,true);
            ClearBut(button26,true);
            ClearBut(button27,true);
            ClearBut(button28,true);
            ClearBut(button29,true);
            ClearBut(button30,true);
            ClearBut(button31,true);
            ClearBut(button32,true);
            ClearBut(button33,true);
        }
        //蓝球区清除
        private void but_clear_Click(object sender, EventArgs e)
        {
            // Empties the blue list, then resets each of the 16 blue buttons.
            arrblue.Clear();
            ClearBut(but_button1,false);
            ClearBut(but_button2,false);
            ClearBut(but_button3,false);
            ClearBut(but_button4,false);
            ClearBut(but_button5,false);
            ClearBut(but_button6,false);
            ClearBut(but_button7,false);
            ClearBut(but_button8,false);
            ClearBut(but_button9,false);
            ClearBut(but_button10,false);
            ClearBut(but_button11,false);
            ClearBut(but_button12,false);
            ClearBut(but_button13,false);
            ClearBut(but_button14,false);
            ClearBut(but_button15,false);
            ClearBut(but_button16,false);
        }
		//初始化列表（7重循环）
		private void button34_Click(object sender, EventArgs e)
		{
			// Each run rebuilds table from scratch, so earlier combinations do not pile up.
			depth = 0;
			table.Rows.Clear();
			// Sorting makes each row ascending, because the loop indexes always rise from fst
			// through six.
			arr.Sort();
			arrblue.Sort();
			
			// At least six reds and one blue are needed for one full row. Otherwise a prompt is
			// shown and nothing is built.
			if (arr.Count >= 6 && arrblue.Count >= 1)
			{
				EventHandler<EventArgs> eh = delegate 
				  {
						// Six rising indexes list every six-of-n subset of arr once. With 8 reds
						// and 2 blues this gives 28 red sets × 2 blues = 56 candidate rows.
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
												for (int j = 0; j < arrblue.Count; j++)
												{
													DataRow row = table.NewRow();
													row[0] = GetNumber(arr[fst]);
													row[1] = GetNumber(arr[sec]);
													row[2] = GetNumber(arr[thr]);
													row[3] = GetNumber(arr[fou]);
													row[4] = GetNumber(arr[fiv]);
													row[5] = GetNumber(arr[six]);
													row[6] = GetNumber(arrblue[j]);
													//使用红号进行X的判断
													int[] temp ={
																Convert.ToInt32(arr[fst]),
																Convert.ToInt32(arr[sec]),
																Convert.ToInt32(arr[thr]),
																Convert.ToInt32(arr[fou]),
                                                                Convert.ToInt32(arr[fiv]),
                                                                Convert.ToInt32(arr[six])
                                                            };
													// counts is how many fixed numbers appear among the
													// six reds. The row is kept only when every fixed
													// number matched. With an empty list, 0 equals 0, so
													// every row is kept.
													int counts = 0;
													for (int i = 0; i < list.Count; i++)
													{
														for (int k = 0; k < temp.Length; k++)
														{
															if (Convert.ToInt32(list[i]) == temp[k])
															{
																counts += 1;
															}
														}
													}
													if (counts == list.Count)
													{
														table.Rows.Add(row);
													}
													depth += 1;
												}
											}
										}
									}
								}
							}
						}
				  };
				//执行时间模拟量为300毫秒
				Wait wt = new Wait(eh, 300, "Plase Wait...", false, false);
				// The combination delegate eh is passed to the Wait dialog shown here. Afterwards
				// a non-empty wt.Message makes the grid unbind and shows that message.
				wt.ShowDialog(this);
				if (!String.IsNullOrEmpty(wt.Message))
				{
					dataGridView1.DataSource = null;
					MessageBox.Show(wt.Message);
				}

				// The completion message and the rebinding below run whether or not wt.Message was
				// set.
				MessageBox.Show(string.Concat("初始化完成，原始号码组合共", this.table.Rows.Count, "注"), "系统提示",			
				  MessageBoxButtons.OK, MessageBoxIcon.None);
				dataGridView1.Invalidate();
				// Setting DataSource to null before assigning table makes the grid rebind and
				// regenerate its columns from the table.
				dataGridView1.DataSource = null;
				dataGridView1.DataSource = table;
				// Sets all seven generated columns to 40 pixels wide.
				for (int i = 0; i < 7; i++)
				{
					dataGridView1.Columns[i].Width = 40;
				}
			}
			else
			{
				MessageBox.Show("请先在上边的号码区选取号码（红球至少6个，蓝球至少1个）！",
					"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
        }

        private void button40_Click(object sender, EventArgs e)
        {
            // Export needs at least one row in the grid; otherwise a prompt is shown and nothing
            // is written.
            if (dataGridView1.Rows.Count <= 0)
            {
                MessageBox.Show("号码个数为0，没有可导出的数据！", "信息提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string filename = saveFileDialog1.FileName;
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }
            //写文本文件
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // FileMode.Create overwrites an existing file. Encoding.Unicode writes UTF-16 with
                // a byte-order mark.
                fs = new FileStream(filename, FileMode.Create);
                sw = new StreamWriter(fs, Encoding.Unicode);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    for (int j = 0; j < dataGridView1.Columns.Count; j++)
                    {
                        // Before the blue column the line gets "|", and the last column ends the
                        // line. A row comes out as "01,02,03,04,05,06,|07".
                        if (j == 6)
                        {
                            sb.Append("|");
                        }
                        if (j == (dataGridView1.Columns.Count - 1))
                        {
                            sb.AppendLine(dataGridView1.Rows[i].Cells[j].Value.ToString());
                        }
                        else
                        {
                            sb.Append(dataGridView1.Rows[i].Cells[j].Value.ToString() + ",");
                        }
                    }
                }
                sw.WriteLine(sb.ToString());
                // A final line gives the row count after all the number lines.
                sw.WriteLine(string.Concat("总共：", dataGridView1.Rows.Count, "注"));
            }
            catch (Exception)
            {
                // Any failure while writing shows a message, and the finally block still closes
                // the writer and the stream.
                MessageBox.Show("写文本文件发生错误！", "信息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            finally
            {
                if (sw != null)
                    sw.Close();
                if (fs != null)
                    fs.Close();
            }
        }

        private void button39_Click(object sender, EventArgs e)
        {
            // Only unbinds the grid; table, tempTable and ttTable keep their rows.
            dataGridView1.DataSource = null;
        }
        /// <summary>
        /// 缩水
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button38_Click(object sender, EventArgs e)
        {
            // Suosiu reads grid row 0 right away, so it needs at least one row.
            if (dataGridView1.Rows.Count <= 0)
            {
                MessageBox.Show("号码个数为0，无数据可进行缩水！", "信息提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The three options call Suosiu with 5, 4 and 3 shared reds. Each is tested in its own
            // if, and only the branch whose option is checked runs.
            if (radioButton1.Checked)
            {
                MessageBox.Show("即将进行" + radioButton1.Text + "缩水...", "信息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                EventHandler<EventArgs> ehzdg = delegate(object obj, EventArgs args)
                {
                    // Copy detaches the result from tempTable. The grid is bound to ttTable, and
                    // the next Suosiu call clears tempTable before it reads the grid, so binding
                    // the grid to tempTable itself would empty the rows it is about to read.
                    DataTable tmp = this.Suosiu(5).Copy();
                    ttTable.Rows.Clear();
                    ttTable = tmp;
                };
                //执行时间模拟量为300毫秒
                Wait wt = new Wait(ehzdg, 300, "Plase Wait...", false, false);
                wt.ShowDialog(this);
                if (!String.IsNullOrEmpty(wt.Message))
                {
                    dataGridView1.DataSource = null;
                    MessageBox.Show(wt.Message);
                }
                // Rebinding to ttTable shows the thinned rows, and the count in the message is
                // read back from the grid.
                dataGridView1.DataSource = null;
                dataGridView1.Invalidate();
                dataGridView1.DataSource = ttTable;
                for (int i = 0; i < 7; i++)
                {
                    dataGridView1.Columns[i].Width = 40;
                }
                MessageBox.Show(radioButton1.Text + "缩水完成，缩水后共：" + 
                    dataGridView1.Rows.Count.ToString() + "注", "信息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (radioButton2.Checked)
            {
                MessageBox.Show("即将进行" + radioButton2.Text + "缩水...", "信息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                EventHandler<EventArgs> ehzdg = delegate(object obj, EventArgs args)
                {
                    // Same flow as the first option, but a row is dropped once it shares four reds
                    // with a kept row.
                    DataTable tmp = this.Suosiu(4).Copy();
                    ttTable.Rows.Clear();
                    ttTable = tmp;
                };
                //执行时间模拟量为300毫秒
                Wait wt = new Wait(ehzdg, 300, "Plase Wait...", false, false);
                wt.ShowDialog(this);
                if (!String.IsNullOrEmpty(wt.Message))
                {
                    dataGridView1.DataSource = null;
                    MessageBox.Show(wt.Message);
                }
                dataGridView1.DataSource = null;
                dataGridView1.Invalidate();
                dataGridView1.DataSource = ttTable;
                for (int i = 0; i < 7; i++)
                {
                    dataGridView1.Columns[i].Width = 40;
                }
                MessageBox.Show(radioButton2.Text + "缩水完成，缩水后共：" +
                    dataGridView1.Rows.Count.ToString() + "注", "信息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (radioButton3.Checked)
            {
                MessageBox.Show("即将进行" + radioButton3.Text + "缩水...", "信息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                EventHandler<EventArgs> ehzdg = delegate(object obj, EventArgs args)
                {
                    // Same flow again, with a threshold of three shared reds, so the most rows are
                    // dropped.
                    DataTable tmp = this.Suosiu(3).Copy();
                    ttTable.Rows.Clear();
                    ttTable = tmp;
                };
                //执行时间模拟量为300毫秒
                Wait wt = new Wait(ehzdg, 300, "Plase Wait...", false, false);
                wt.ShowDialog(this);
                if (!String.IsNullOrEmpty(wt.Message))
                {
                    dataGridView1.DataSource = null;
                    MessageBox.Show(wt.Message);
                }
                dataGridView1.DataSource = null;
                dataGridView1.Invalidate();
                dataGridView1.DataSource = ttTable;
                for (int i = 0; i < 7; i++)
                {
                    dataGridView1.Columns[i].Width = 40;
                }
                MessageBox.Show(radioButton3.Text + "缩水完成，缩水后共：" +
                    dataGridView1.Rows.Count.ToString() + "注", "信息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Pads numbers below 10 to two digits, so 7 becomes "07" and 12 stays "12".
        /// Convert.ToInt32 later turns "07" back into 7.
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
        /// 缩水
        /// </summary>
        /// <param name="nums">要保证的号码个数</param>
        /// <returns>返回缩水后的列表</returns>
        private DataTable Suosiu(int nums)
        {
            // Keeps the first grid row, then checks each later row against every row kept so far.
            // A row is dropped as soon as one kept row shares at least nums of its reds; otherwise
            // it is kept. The result depends on row order.
            tempTable.Rows.Clear();
            List<int[]> tmpArr = new List<int[]>();
            // The array holds seven cells, matching the seven grid columns the loop reads. Rows
            // with another column count would overrun it.
            int[] arrNum = new int[7];
            DataRow oldRow = tempTable.NewRow();
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                arrNum[i] = Convert.ToInt32(dataGridView1.Rows[0].Cells[i].Value);
                oldRow[i] = dataGridView1.Rows[0].Cells[i].Value;
            }

            tempTable.Rows.Add(oldRow);
            tmpArr.Add(arrNum);
            for (int i = 1; i < dataGridView1.Rows.Count; i++)
            {
                int count = 0;
                bool tmp = false;
                // The list always holds the first row, so this loop runs at least once and tmp is
                // set before it is read.
                foreach (int[] row in tmpArr)
                {
                    count = 0;
                    for (int k = 0; k < 6; k++)
                    {
                        // row.Length - 1 leaves out the blue number, so only reds are compared.
                        // Rows that differ only in blue share all six reds and are always dropped.
                        for (int j = 0; j < row.Length - 1; j++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[i].Cells[k].Value) == row[j])
                            {
                                count++;
                                break;
                            }
                        }
                    }
                    // For nums 5, if kept row 01 02 03 04 05 06 meets 01 02 03 04 05 07, count is
                    // 5 and the new row is dropped. Against 01 02 03 04 07 08, count is 4 and the
                    // row can be kept.
                    if (count >= nums)
                    {
                        tmp = false;
                        break;
                    }
                    else
                    {
                        tmp = true;
                    }
                }
                if (tmp)
                {
                    DataRow newRow = tempTable.NewRow();
                    int[] newArrNum = new int[7];
                    for (int j = 0; j < dataGridView1.Columns.Count; j++)
                    {
                        newArrNum[j] = Convert.ToInt32(dataGridView1.Rows[i].Cells[j].Value);
                        newRow[j] = dataGridView1.Rows[i].Cells[j].Value;
                    }
                    tempTable.Rows.Add(newRow);
                    tmpArr.Add(newArrNum);
                }
            }
            
            // The caller receives tempTable itself, which the next call clears, so button38_Click
            // copies it.
            return tempTable;
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Draws a 1-based row number into each row header after the row is painted, using the
            // header's text colour.
            using (SolidBrush b = new SolidBrush(dgv.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString(Convert.ToString
                    (e.RowIndex + 1, CultureInfo.CurrentUICulture), dgv.Font,
                    b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
            }
        }

        /// <summary>
        /// Attaching this handler, even empty, stops DataGridView from showing its default error
        /// dialog for cell data errors.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
