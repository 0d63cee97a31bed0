/*
 * Runs the program's windows in process and checks what a user would see. Start hooks Ui's timer
 * before any test. Each test goes through Run, which resets the shared Messages, Errors and dialog
 * handlers, counts a pass or a failure, and disposes every window shown. A test opens a form with
 * Show and clicks buttons found by field name through reflection. Replies to dialogs are queued
 * with On before the click that opens them. Tickets are compared as "reds|blue" strings taken from
 * DataTables or grids. The exit code is 0 only when no test failed.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using window;
using window.filter;
using static tests.Ui;

namespace tests
{
    static class Tests
    {
        /// <summary>
        /// Totals across all tests; Main turns failed into the process exit code.
        /// </summary>
        static int passed, failed;

        [STAThread]
        static int Main()
        {
            // Must come before the first test: it subscribes to Application.ThreadException and
            // starts the 50 ms timer that closes message boxes and answers dialogs, so a
            // MessageBox raised by a form does not block the run.
            Start();
            Run("start: splash, then Main with the machine code from the WMI stand-in", StartShowsSplashThenMain);
            Run("Main refuses an empty and a wrong registration code", MainRefusesCodes);
            Run("Wait runs a job and reports a failing one in Message", WaitRunsJob);
            Run("标准优化 投注: 复式 and 单式 rows, fewer than 6 reds refused", StandardTickets);
            Run("标准优化 和值过滤 keeps the sums in range", () => FilterDialog<sumwindow>("button37", Sum60To65, O3, O4, O5));
            // Reds 1, 3, 5 and 25 are odd and 4, 10 and 20 are even, so only the tickets that
            // leave out an odd red (O1, O3, O5, O25) have three of each.
            Run("标准优化 奇偶过滤 with odd 3 and even 3", () => FilterDialog<jiouwindow>("button38", d => { Check(d, "groupBox1", "3"); Check(d, "groupBox2", "3"); }, O1, O3, O5, O25));
            // O4 has no two consecutive reds, O3 and O5 keep one pair (4,5 or 3,4), and the other
            // four keep the run 3,4,5. So 2 with 0 expects O3, O4, O5, and 2 with 3 expects every
            // ticket except O4.
            Run("标准优化 连号过滤 with 2 and 0", () => FilterDialog<lianwindow>("button39", d => Check(d, "groupBox1", "2", "0"), O3, O4, O5));
            Run("标准优化 连号过滤 with 2 and 3", () => FilterDialog<lianwindow>("button39", d => Check(d, "groupBox1", "2", "3"), O1, O3, O5, O10, O20, O25));
            // By last digit, O1, O3 and O4 each have two 0s, two 5s and two single digits, giving
            // 2,2,1,1. The other tickets give 2,1,1,1,1, and none gives 3,3, so the pattern 3,3
            // adds nothing.
            Run("标准优化 尾数形式 with two patterns", () => FilterDialog<weiwindow>("button40", d => Check(d, "groupBox1", "2,2,1,1", "3,3"), O1, O3, O4));
            Run("标准优化 filter dialogs refuse 确定 with nothing chosen", FilterNeedsChoice);
            Run("标准优化 刷新数据 and 保存数据", StandardRefreshAndSave);
            Run("标准优化 a number chosen again after 清 takes one click", () => ClearThenChoose(Show(new standard()), "button36", () => standard.table));
            Run("普通缩水 a number chosen again after 清空重选 takes one click", () => { suoshui f = Show(new suoshui()); ClearThenChoose(f, "button34", () => f.table); });
            Run("智能杀码 蓝球3码 after 清空重选 and the same blues again", YouhuaClearThenChoose);
            Run("智能杀码 7码/11码复式 and 蓝球1码/2码 from the chart site stand-in", YouhuaFromChartSite);
            Run("智能杀码 refuses fewer than 6 reds and other than 3 blues", YouhuaRefuses);
            Run("胆码缩水 初始化 keeps the tickets holding every 胆码, too few refused", DansuoDan);
            Run("胆码缩水 缩水 保6/保5/保4, 导出 and 清除", DansuoThinExportClear);
            Run("普通缩水 初始化, 缩水 保6/保5/保4 and 导出", SuoshuiInitThinExport);
            Run("双色球历史数据 opens on the TuBiao9 page", HistoryUrl);
            Run("txtnumgen takes digits, one '.', backspace only", NumericBox);
            // Forcing a collection and waiting for finalizers makes any finalizer failure of a
            // leftover window happen before the summary line and the exit code.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Console.WriteLine("{0} passed, {1} failed", passed, failed);
            return failed == 0 ? 0 : 1;
        }

        static void Run(string name, Action test)
        {
            // Clears the previous test's messages, errors and unused handlers, and re-arms the
            // 60-second deadline, so one test's leftovers cannot pass or fail the next.
            Reset();
            try
            {
                test();
                // An exception caught on the message loop or inside a dialog handler fails the
                // test even when every assertion held; only the first is reported.
                if (Errors.Count > 0)
                    throw Errors[0];
                passed++;
                Console.WriteLine("PASS " + name);
            }
            catch (Exception ex)
            {
                failed++;
                // Exceptions from methods invoked by reflection arrive wrapped in
                // TargetInvocationException, so the inner exception is printed instead.
                Console.WriteLine("FAIL " + name + ": " + (ex is TargetInvocationException ? ex.InnerException : ex));
            }
            // Runs after a pass and after a failure alike, so windows from a failed test are
            // disposed too.
            DisposeAll();
        }

        static object Prog(string field)
        {
            // Program is looked up by name in Main's assembly, and only its public static fields
            // are read here.
            return typeof(Main).Assembly.GetType("window.Program").GetField(field, BindingFlags.Static | BindingFlags.Public).GetValue(null);
        }

        static void StartShowsSplashThenMain()
        {
            bool splashAtStart = false, splashWithMain = true;
            string code = null;
            EventHandler idle = null;
            // The handler unsubscribes itself on the first Idle, so it samples only once, when the
            // message loop first goes idle, whether a Splash is visible.
            idle = (s, e) => { Application.Idle -= idle; splashAtStart = Application.OpenForms.OfType<Splash>().Any(f => f.Visible); };
            Application.Idle += idle;
            On<Main>(m => { splashWithMain = Application.OpenForms.OfType<Splash>().Any(); code = Field<TextBox>(m, "txt_cpucode").Text; m.Close(); });
            // Program.Main is non-public and is invoked by reflection on this thread; the
            // assertions below read the flags and text that the Idle and Main handlers set while
            // it ran.
            typeof(Main).Assembly.GetType("window.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Assert(splashAtStart, "the splash is not shown at start");
            Assert(!splashWithMain, "the splash is still open with Main");
            Assert(System.Text.RegularExpressions.Regex.IsMatch((string)Prog("CPUCODE"), "^[0-9A-F]{16}$"), "CPUCODE: " + Prog("CPUCODE"));
            Equal((string)Prog("CPUCODE"), code, "machine code shown");
        }

        /// <summary>
        /// The buttons that open the five windows; all must stay disabled until a valid code is
        /// registered.
        /// </summary>
        static readonly string[] Windows = { "btn_standard", "btn_dansuo", "btn_suoshui", "btn_youhua", "btn_history" };

        static void MainRefusesCodes()
        {
            Main m = Show(new Main());
            Assert(Windows.All(b => !Field<Button>(m, b).Enabled), "a window button is enabled before registering");
            // The first click has an empty licence box and the second a 32-digit wrong code, which
            // gives the two messages in the order checked below.
            Click(m, "btn_register");
            Field<TextBox>(m, "txt_license").Text = "0123456789ABCDEF0123456789ABCDEF";
            Click(m, "btn_register");
            Equal("请输入注册码！|注册码错误，请核对后重新输入！", string.Join("|", Messages), "messages");
            Assert(Windows.All(b => !Field<Button>(m, b).Enabled), "a window button is enabled after a wrong code");
            Assert(!File.Exists((string)Prog("License")), "a licence file was written");
        }

        static void WaitRunsJob()
        {
            bool ran = false;
            // The job runs inside Wait, and ShowDialog returns after it. A clean job leaves
            // Message empty; a job that throws leaves its exception text there, as the second
            // dialog checks.
            Wait ok = new Wait((o, e) => ran = true, 10, "Plase Wait...", false, false);
            ok.ShowDialog();
            Assert(ran && ok.Message == string.Empty, "the job did not run cleanly");
            Wait bad = new Wait((o, e) => { throw new InvalidOperationException("出错了"); }, 10, "Plase Wait...", false, false);
            bad.ShowDialog();
            Equal("出错了", bad.Message, "Message");
        }

        static void StandardTickets()
        {
            standard f = Show(new standard());
            Pick(f, "button", 1, 2, 3, 4, 5, 6, 7, 8);
            // Blues are picked as 7 then 3, yet the first row expects "03,07", so the blues come
            // out ascending.
            Pick(f, "but_button", 7, 3);
            Click(f, "button36");
            List<string> rows = Rows(standard.table);
            // Eight reds taken six at a time give C(8,6) = 28 复式 rows, each carrying both blues.
            Equal(28, rows.Count, "复式 rows");
            Equal("01,02,03,04,05,06|03,07", rows[0], "first 复式 row");
            // With 单式 each row holds one blue: 28 red sets × 2 blues = 56 rows, with blue 03
            // before 07 for the same reds.
            Field<RadioButton>(f, "radioButton1").Checked = true;
            Click(f, "button36");
            rows = Rows(standard.table);
            Equal(56, rows.Count, "单式 rows");
            Equal("01,02,03,04,05,06|03 01,02,03,04,05,06|07", rows[0] + " " + rows[1], "first 单式 rows");
            Click(f, "btn_clear");
            // After clearing, only five reds are chosen, which the window must refuse with the
            // message below.
            Pick(f, "button", 1, 2, 3, 4, 5);
            Click(f, "button36");
            Equal("红球号码太短，必须至少选择六个号！", Messages.Last(), "message");
        }

        // The seven tickets of reds 01 03 04 05 10 20 25 with blue 05, named by the red left out.
        const string O1 = "03,04,05,10,20,25|05", O3 = "01,04,05,10,20,25|05", O4 = "01,03,05,10,20,25|05", O5 = "01,03,04,10,20,25|05",
            O10 = "01,03,04,05,20,25|05", O20 = "01,03,04,05,10,25|05", O25 = "01,03,04,05,10,20|05";

        /// <summary>
        /// Seven reds and one blue give C(7,6) = 7 tickets, exactly the constants O1 to O25, which
        /// the filter checks use as their known starting set.
        /// </summary>
        static standard SevenTickets()
        {
            standard f = Show(new standard());
            Pick(f, "button", 1, 3, 4, 5, 10, 20, 25);
            Pick(f, "but_button", 5);
            Click(f, "button36");
            Equal(7, standard.table.Rows.Count, "rows");
            return f;
        }

        /// <summary>
        /// The seven reds add up to 1+3+4+5+10+20+25 = 68, so each ticket sums to 68 minus its
        /// left-out red: O1 67, O3 65, O4 64, O5 63, O10 58, O20 48, O25 43. The range 60 to 65
        /// keeps only O3, O4 and O5.
        /// </summary>
        static void Sum60To65(sumwindow d)
        {
            Field<TextBox>(d, "txt_min").Text = "60";
            Field<TextBox>(d, "txt_max").Text = "65";
        }

        static void Check(Form dialog, string group, params string[] captions)
        {
            // The |= leaves boxes that are already checked alone and only turns on those whose
            // caption is listed.
            foreach (CheckBox box in Field<GroupBox>(dialog, group).Controls)
                box.Checked |= captions.Contains(box.Text);
        }

        /// <summary>Pads the reds, which 奇偶过滤 and 连号过滤 write back without the leading 0.</summary>
        static List<string> Padded(IEnumerable<string> rows)
        {
            // Only the red part is re-padded to two digits; the blue after '|' is kept as written.
            return rows.Select(r => string.Join(",", r.Split('|')[0].Split(',').Select(n => int.Parse(n).ToString("00"))) + "|" + r.Split('|')[1]).ToList();
        }

        static void FilterDialog<T>(string button, Action<T> fill, params string[] expected) where T : Form
        {
            standard f = SevenTickets();
            // The handler is queued before the click so that the timer finds the dialog once it is
            // open, fills it and presses 确定.
            On<T>(d => { fill(d); Click(d, "btn_ok"); });
            Click(f, button);
            // Rows are compared as sorted, distinct sets, both in standard.tempTable and in the
            // grid, so row order and duplicates do not matter.
            SameRows(expected, Padded(Rows(standard.tempTable)), "filtered rows");
            Assert(Messages.Last().StartsWith("过滤完成"), "message: " + Messages.Last());
            SameRows(expected, Padded(Rows(Field<DataGridView>(f, "dataGridView1"))), "rows shown");
        }

        static void FilterNeedsChoice()
        {
            standard f = SevenTickets();
            var dialogs = new Dictionary<string, Func<Form, bool>> { { "button37", d => d is sumwindow }, { "button38", d => d is jiouwindow }, { "button39", d => d is lianwindow }, { "button40", d => d is weiwindow } };
            foreach (var pair in dialogs)
            {
                bool open = false;
                // Each dialog gets 确定 with nothing filled in; whether it is still visible
                // afterwards is recorded, and then it is cancelled so the next button can be
                // tried.
                On(pair.Value, d => { Click(d, "btn_ok"); open = d.Visible; Click(d, "btn_cancel"); });
                Click(f, pair.Key);
                Assert(open, pair.Key + ": the dialog closed on 确定 with nothing chosen");
            }
            // One refusal per dialog, each a message starting with 请, for four in all; nothing may
            // reach tempTable.
            Equal(4, Messages.Count(m => m.StartsWith("请")), "refusals in " + string.Join("|", Messages));
            Assert(!Messages.Any(m => m.StartsWith("过滤完成")) && standard.tempTable.Rows.Count == 0, "something was filtered");
        }

        static void CheckExport(Form f, string button, bool total)
        {
            DataGridView grid = Field<DataGridView>(f, "dataGridView1");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            // The save dialog is answered with a fresh temporary path before the click that opens
            // it.
            SaveAs(Field<SaveFileDialog>(f, "saveFileDialog1"), path);
            Click(f, button);
            byte[] bytes = File.ReadAllBytes(path);
            // The file must start with the UTF-16 little-endian byte order mark FF FE.
            Assert(bytes[0] == 0xFF && bytes[1] == 0xFE, "not UTF-16");
            // The file writes a comma before the bar, so the grid row "01,02,03,04,05,06|07" is
            // expected as "01,02,03,04,05,06,|07"; blank lines in the file are ignored, and with
            // total the last line is 总共：N注.
            List<string> expected = Rows(grid).Select(r => r.Replace("|", ",|")).ToList();
            if (total)
                expected.Add("总共：" + grid.Rows.Count + "注");
            Equal(string.Join("\n", expected), string.Join("\n", File.ReadAllLines(path, Encoding.Unicode).Where(l => l.Length > 0)), "file");
            // Saving again and cancelling the dialog leaves the earlier file alone.
            File.WriteAllText(path, "");
            // This time the dialog is cancelled, so the file emptied just before must stay at zero
            // bytes.
            On(d => d.GetType().Name == "DialogForm", d => Field<Button>(Field<SaveFileDialog>(f, "saveFileDialog1"), "cancelButton").PerformClick());
            Click(f, button);
            Equal(0L, new FileInfo(path).Length, "file after a cancelled save");
            File.Delete(path);
        }

        static void StandardRefreshAndSave()
        {
            standard f = SevenTickets();
            DataGridView grid = Field<DataGridView>(f, "dataGridView1");
            On<sumwindow>(d => { Sum60To65(d); Click(d, "btn_ok"); });
            Click(f, "button37");
            // The 60-to-65 sum filter leaves O3, O4 and O5 (see Sum60To65), and 刷新数据 must bring
            // back all seven tickets.
            Equal(3, grid.Rows.Count, "rows after the filter");
            Click(f, "button34");
            SameRows(new[] { O1, O3, O4, O5, O10, O20, O25 }, Rows(grid), "rows after 刷新数据");
            CheckExport(f, "button35", false);
        }

        /// <summary>Chooses red 5 and blue 7, clears both areas, then chooses 1 to 6 and 7 and lists the tickets.</summary>
        static void ClearThenChoose(Form f, string generate, Func<DataTable> table)
        {
            Pick(f, "button", 5);
            Pick(f, "but_button", 7);
            Click(f, "btn_clear");
            Click(f, "but_clear");
            Pick(f, "button", 1, 2, 3, 4, 5, 6);
            Pick(f, "but_button", 7);
            Click(f, generate);
            // Six reds and one blue give exactly one ticket. Red 5 was chosen before the clear and
            // must count as chosen after this single click.
            Equal("01,02,03,04,05,06|07", string.Join(" ", Rows(table())), "rows");
        }

        static void YouhuaClearThenChoose()
        {
            youhua f = Show(new youhua());
            Pick(f, "but_button", 1, 2, 3);
            Click(f, "but_clear");
            Pick(f, "but_button", 1, 2, 3);
            Click(f, "right_button1");
            Equal("04 06 07 ", Field<TextBox>(f, "textBox6").Text, "蓝球3码");
        }

        static void YouhuaFromChartSite()
        {
            // Port 0 makes the system choose a free port, which is released at once so that
            // chartsite can bind it.
            TcpListener free = new TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Process site = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}chartsite.exe\" {1} \"{0}testdraws.txt\"", dir, port)) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                site.StandardOutput.ReadLine();
                Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
                youhua f = Show(new youhua());
                Pick(f, "button", 1, 2, 3, 4, 5, 6);
                Click(f, "left_button5");
                Pick(f, "button", 7);
                Click(f, "left_button1");
                Pick(f, "but_button", 2, 3, 5);
                Click(f, "right_button3");
                Click(f, "right_button2");
                Equal(0, Messages.Count, "messages " + string.Join("|", Messages));
                Equal("06 07 10 11 17 31 32 ", Field<TextBox>(f, "textBox5").Text, "7码复式");
                Equal("06 07 10 11 17 25 26 29 31 32 33 ", Field<TextBox>(f, "textBox1").Text, "11码复式");
                Equal("04 ", Field<TextBox>(f, "textBox8").Text, "蓝球1码");
                Equal("04 16 ", Field<TextBox>(f, "textBox7").Text, "蓝球2码");
            }
            finally
            {
                // Killing the server in finally keeps it from outliving a failed assertion.
                site.Kill();
            }
        }

        static void YouhuaRefuses()
        {
            youhua f = Show(new youhua());
            Pick(f, "button", 1, 2, 3, 4, 5);
            Click(f, "left_button5");
            Pick(f, "but_button", 1, 2);
            Click(f, "right_button3");
            // Five reds and two blues give both refusals, in this order, and neither result box is
            // filled.
            Equal("最少要选择6个红球！|请选择3个蓝球号码！", string.Join("|", Messages), "messages");
            Equal("", Field<TextBox>(f, "textBox5").Text + Field<TextBox>(f, "textBox8").Text, "boxes");
        }

        static void DansuoDan()
        {
            dansuo f = Show(new dansuo());
            Pick(f, "button", 3, 4, 5, 6, 7, 8);
            Field<CheckBox>(f, "checkBox1").Checked = true;
            // Reds 1 and 2 are chosen after checkBox1 is on and so are the 胆码. Eight reds with two
            // fixed leave four to choose from six: C(6,4) = 15 rows, all starting 01,02.
            Pick(f, "button", 1, 2);
            Pick(f, "but_button", 7);
            Click(f, "button34");
            List<string> rows = Rows(Field<DataGridView>(f, "dataGridView1"));
            Equal(15, rows.Count, "rows");
            Assert(rows.All(r => r.StartsWith("01,02,")), "a row without every 胆码");
            // Five reds, one of them a 胆码 (held in both lists), are too few.
            dansuo few = Show(new dansuo());
            Pick(few, "button", 1, 2, 3, 4);
            Field<CheckBox>(few, "checkBox1").Checked = true;
            Pick(few, "button", 5);
            Pick(few, "but_button", 7);
            Click(few, "button34");
            Equal("请先在上边的号码区选取号码（红球至少6个，蓝球至少1个）！", Messages.Last(), "message");
        }

        static int Shared(string a, string b)
        {
            // Counts the reds two rows have in common and ignores the blues.
            return a.Split('|')[0].Split(',').Intersect(b.Split('|')[0].Split(',')).Count();
        }

        /// <summary>
        /// Checks a greedy thinning: the kept rows come in order from all, no kept row is near an earlier
        /// kept one, and every dropped row is near a kept row before it (near: sharing limit reds or more).
        /// </summary>
        static void CheckThinned(List<string> all, List<string> kept, int limit)
        {
            List<string> before = new List<string>();
            foreach (string row in all)
            {
                // before holds the rows kept so far, and kept[before.Count] is the next row
                // expected to be kept, so both the choice and the order are checked. For example,
                // at limit 5 (保6型) a row sharing five reds with an earlier kept row must have been
                // dropped.
                bool near = before.Any(k => Shared(k, row) >= limit);
                bool isKept = before.Count < kept.Count && kept[before.Count] == row;
                Assert(isKept != near, (near ? "kept " : "dropped ") + row + " at limit " + limit);
                if (isKept)
                    before.Add(row);
            }
            Equal(kept.Count, before.Count, "kept rows at limit " + limit);
        }

        /// <summary>The 缩水 kinds and the shared reds each one limits: 保6型, 保5型, 保4型.</summary>
        static readonly Dictionary<string, int> Kinds = new Dictionary<string, int> { { "radioButton1", 5 }, { "radioButton2", 4 }, { "radioButton3", 3 } };

        static void Thin(Form f)
        {
            DataGridView grid = Field<DataGridView>(f, "dataGridView1");
            foreach (var kind in Kinds)
            {
                // Re-running 初始化 before each kind means every kind thins the full ticket list, not
                // what the previous kind left.
                Click(f, "button34");
                List<string> all = Rows(grid);
                Field<RadioButton>(f, kind.Key).Checked = true;
                Click(f, "button38");
                CheckThinned(all, Rows(grid), kind.Value);
                // Thinning must drop at least one row, or CheckThinned would also accept an
                // unchanged list.
                Assert(grid.Rows.Count < all.Count, "nothing thinned at " + kind.Key);
            }
        }

        static void DansuoThinExportClear()
        {
            dansuo f = Show(new dansuo());
            // Ten reds and one blue give C(10,6) = 210 tickets to thin.
            Pick(f, "button", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
            Pick(f, "but_button", 7);
            Thin(f);
            CheckExport(f, "button40", true);
            // 清除 must empty the grid after the export.
            Click(f, "button39");
            Equal(0, Field<DataGridView>(f, "dataGridView1").Rows.Count, "rows after 清除");
        }

        static void SuoshuiInitThinExport()
        {
            suoshui f = Show(new suoshui());
            // Nine reds and blues 1 and 2 give C(9,6) = 84 red sets for each blue, 168 rows.
            Pick(f, "button", 1, 2, 3, 4, 5, 6, 7, 8, 9);
            Pick(f, "but_button", 1, 2);
            Click(f, "button34");
            Equal(168, f.table.Rows.Count, "C(9,6) x 2 rows");
            Thin(f);
            CheckExport(f, "button40", true);
        }

        static void HistoryUrl()
        {
            history f = Show(new history());
            WebBrowser browser = Field<WebBrowser>(f, "webBrowser2");
            // With no browser engine (Mono here) Url reads back null: then read the address the form gave it.
            string url = browser.Url != null ? browser.Url.ToString() : Field<string>(f, "url");
            // The address must match the TuBiao9 entry in the application's configuration file.
            Equal(ConfigurationManager.AppSettings["TuBiao9"], url, "Url");
        }

        static bool Takes(txtnumgen.txtnumgen box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // The protected OnKeyPress is called by reflection so the box's own key handling runs;
            // a key counts as taken when Handled is left false.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
            return !e.Handled;
        }

        static void NumericBox()
        {
            txtnumgen.txtnumgen box = new txtnumgen.txtnumgen();
            Assert("0123456789.\b".All(c => Takes(box, c)), "a digit, '.' or backspace is refused");
            Assert(!"a/-Z ".Any(c => Takes(box, c)), "a letter, '/' or another character is taken");
            box.Text = "1.5";
            // With "1.5" already holding a point, a second '.' must be refused while a digit is
            // still taken.
            Assert(!Takes(box, '.') && Takes(box, '7'), "a second '.' is taken");
        }
    }
}
