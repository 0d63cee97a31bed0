/*
 * A Windows Forms window where the user picks red numbers 1–33 and blue numbers 1–16 to rule out,
 * then asks for a suggested set of a given size. Clicking a number button toggles it and records
 * it in arr or arrblue. GetRedNumbers and GetBlueNumbers sort that selection and translate each
 * number through one of several fixed lookup tables filled in youhua_Load, choosing the table by
 * the smallest selected number. The larger red sets and the one- and two-number blue results
 * download a chart page once, pull numbers from its HTML with a regular expression into hthistory
 * or bluehistory, and use that cached history to add or choose numbers. Each of these calculations
 * runs through a modal Wait dialog, and its result goes into the text box beside the button as
 * zero-padded, space-separated numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace window
{

    /// <summary>
    /// All state lives in the instance fields below: the two selections, the fixed tables, and two
    /// history caches. The caches persist across clicks for the life of the form, so red history is
    /// fetched only while hthistory is empty.
    /// </summary>
    public class youhua : Form
    {
        /// <summary>
        /// ht, ht1 and ht2 each map a red number 1–33 to a number 1–33. GetRedNumbers reads exactly
        /// one of them per call.
        /// </summary>
        Hashtable ht = new Hashtable();
        Hashtable ht1 = new Hashtable();
        Hashtable ht2 = new Hashtable();

        /// <summary>
        /// htBlue and htBlue1 map blue numbers 1–16 to numbers 1–16. Which one applies is decided
        /// by blueFilter1 in GetBlueNumbers() and by radioButton1 in GetBlueNumbers(lists).
        /// </summary>
        Hashtable htBlue = new Hashtable();
        Hashtable htBlue1 = new Hashtable();

        /// <summary>
        /// Boxed ints of the selected red buttons, in click order until GetRedNumbers sorts the
        /// list in place. BianseRed caps it at 7, and every red calculation button requires at
        /// least 6.
        /// </summary>
        ArrayList arr = new ArrayList();
        /// <summary>
        /// Selected blue numbers as boxed ints. BianseBlue caps the list at 3, and every blue
        /// calculation requires exactly 3.
        /// </summary>
        ArrayList arrblue = new ArrayList();

        /// <summary>
        /// Both red filter lists are only queried with Contains on the smallest selected red, so
        /// their order does not matter.
        /// </summary>
        ArrayList redFilter1 = new ArrayList();
        ArrayList redFilter2 = new ArrayList();

        ArrayList blueFilter1 = new ArrayList();
        ArrayList blueFilter2 = new ArrayList();

        /// <summary>
        /// Red history cache, keyed by position 1, 2, 3… in order of first appearance on the
        /// downloaded page. The scraped number is stored as a string value. The cache is empty
        /// until the first red calculation that needs it.
        /// </summary>
        Hashtable hthistory = new Hashtable();
        /// <summary>
        /// Blue history as scraped strings in page order. The blue calculations scan it from its
        /// end by reversing it and then reversing it back.
        /// </summary>
        ArrayList bluehistory = new ArrayList();

        /// <summary>
        /// Only builds the controls. The lookup tables stay empty until youhua_Load runs, which
        /// InitializeComponent wires to the form's Load event.
        /// </summary>
        public youhua()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every lookup table and filter list. Hashtable.Add throws on a duplicate key, so
        /// this runs once per instance, and it must run before any calculation reads the tables.
        /// Table keys match the button texts: 1–33 for red and 1–16 for blue.
        /// </summary>
        private void youhua_Load(object sender, EventArgs e)
        {
            ht.Add(1, 7);
            ht.Add(2, 17);
            ht.Add(3, 11);
            ht.Add(4, 10);
            ht.Add(5, 6);
            ht.Add(6, 32);
            ht.Add(7, 29);
            ht.Add(8, 22);
            ht.Add(9, 25);
            ht.Add(10, 23);
            ht.Add(11, 28);
            ht.Add(12, 18);
            ht.Add(13, 13);
            ht.Add(14, 16);
            ht.Add(15, 8);
            ht.Add(16, 21);
            ht.Add(17, 4);
            ht.Add(18, 26);
            ht.Add(19, 30);
            ht.Add(20, 2);
            ht.Add(21, 1);
            ht.Add(22, 31);
            ht.Add(23, 9);
            ht.Add(24, 15);
            ht.Add(25, 5);
            ht.Add(26, 19);
            ht.Add(27, 3);
            ht.Add(28, 12);
            ht.Add(29, 20);
            ht.Add(30, 27);
            ht.Add(31, 14);
            ht.Add(32, 24);
            ht.Add(33, 33);

            ht1.Add(1,9);
            ht1.Add(2,10);
            ht1.Add(3,16);
            ht1.Add(4,25);
            ht1.Add(5,21);
            ht1.Add(6,3);
            ht1.Add(7,24);
            ht1.Add(8,1);
            ht1.Add(9,28);
            ht1.Add(10,30);
            ht1.Add(11,5);
            ht1.Add(12,7);
            ht1.Add(13,8);
            ht1.Add(14,33);
            ht1.Add(15,2);
            ht1.Add(16,27);
            ht1.Add(17,32);
            ht1.Add(18,31);
            ht1.Add(19,18);
            ht1.Add(20,4);
            ht1.Add(21,11);
            ht1.Add(22,6);
            ht1.Add(23,12);
            ht1.Add(24,13);
            ht1.Add(25,26);
            ht1.Add(26,22);
            ht1.Add(27,17);
            ht1.Add(28,14);
            ht1.Add(29,15);
            ht1.Add(30,23);
            ht1.Add(31,29);
            ht1.Add(32,19);
            ht1.Add(33,20);

            ht2.Add(1,12);
            ht2.Add(2,15);
            ht2.Add(3,21);
            ht2.Add(4,9);
            ht2.Add(5,26);
            ht2.Add(6,4);
            ht2.Add(7,13);
            ht2.Add(8,7);
            ht2.Add(9,32);
            ht2.Add(10,29);
            ht2.Add(11,3);
            ht2.Add(12,1);
            ht2.Add(13,24);
            ht2.Add(14,2);
            ht2.Add(15,14);
            ht2.Add(16,8);
            ht2.Add(17,5);
            ht2.Add(18,22);
            ht2.Add(19,10);
            ht2.Add(20,31);
            ht2.Add(21,23);
            ht2.Add(22,33);
            ht2.Add(23,6);
            ht2.Add(24,30);
            ht2.Add(25,28);
            ht2.Add(26,27);
            ht2.Add(27,20);
            ht2.Add(28,25);
            ht2.Add(29,18);
            ht2.Add(30,19);
            ht2.Add(31,11);
            ht2.Add(32,16);
            ht2.Add(33,17);

            htBlue.Add(1,7);
            htBlue.Add(2,6);
            htBlue.Add(3,4);
            htBlue.Add(4,10);
            htBlue.Add(5,16);
            htBlue.Add(6,11);
            htBlue.Add(7,13);
            htBlue.Add(8,15);
            htBlue.Add(9,12);
            htBlue.Add(10,1);
            htBlue.Add(11,5);
            htBlue.Add(12,2);
            htBlue.Add(13,8);
            htBlue.Add(14,9);
            htBlue.Add(15,3);
            htBlue.Add(16,14);

            htBlue1.Add(1,6);
            htBlue1.Add(2,11);
            htBlue1.Add(3,16);
            htBlue1.Add(4,9);
            htBlue1.Add(5,8);
            htBlue1.Add(6,2);
            htBlue1.Add(7,12);
            htBlue1.Add(8,15);
            htBlue1.Add(9,14);
            htBlue1.Add(10,3);
            htBlue1.Add(11,7);
            htBlue1.Add(12,1);
            htBlue1.Add(13,13);
            htBlue1.Add(14,5);
            htBlue1.Add(15,4);
            htBlue1.Add(16,10);

            // redFilter1 and redFilter2 decide which table GetRedNumbers uses by the smallest
            // ruled-out red. Any other smallest red uses ht2.
            redFilter1.Add(1);
            redFilter1.Add(4);
            redFilter1.Add(7);
            redFilter1.Add(11);
            redFilter1.Add(16);
            redFilter1.Add(18);
            redFilter1.Add(20);
            redFilter1.Add(24);

            redFilter2.Add(3);
            redFilter2.Add(6);
            redFilter2.Add(9);
            redFilter2.Add(12);
            redFilter2.Add(15);
            redFilter2.Add(19);
            redFilter2.Add(21);
            redFilter2.Add(22);

            // blueFilter1 selects htBlue in GetBlueNumbers(); any other smallest blue uses
            // htBlue1.
            blueFilter1.Add(1);
            blueFilter1.Add(4);
            blueFilter1.Add(5);
            blueFilter1.Add(7);
            blueFilter1.Add(9);
            blueFilter1.Add(10);
            blueFilter1.Add(13);
            blueFilter1.Add(14);

            blueFilter2.Add(2);
            blueFilter2.Add(3);
            blueFilter2.Add(6);
            blueFilter2.Add(8);
            blueFilter2.Add(11);
            blueFilter2.Add(12);
            blueFilter2.Add(15);
            blueFilter2.Add(16);
        }

        /// <summary>
        /// Toggles one red button, using its Tag as a click counter. An even count means
        /// unselected, so the click selects; an odd count means selected, so the click deselects.
        /// Example: Tag "0" selects and becomes "1"; the next click deselects and makes it "2".
        /// </summary>
        public void BianseRed(Button but)
        {
            int tag = Convert.ToInt32(but.Tag.ToString());

            if (tag % 2 == 0)
            {
                // When 7 reds are already chosen, the early return skips the increment. Tag stays
                // even, so the button stays unselected and the counter still matches the list.
                if (arr.Count >= 7)
                {
                    MessageBox.Show("最多只能先择7个红球！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                //选中
                but.BackColor = Color.Red;

                // The number comes from the button text, so the text must equal a table key 1–33.
                arr.Add(Convert.ToInt32(but.Text));
            }
            else
            {
                but.BackColor = Color.Gainsboro;

                // ArrayList.Remove compares with Equals, so a freshly boxed int still finds the
                // stored entry. A number that is not in the list is ignored.
                arr.Remove(Convert.ToInt32(but.Text));
            }

            tag++;

            but.Tag = tag.ToString();
        }

        /// <summary>
        /// Resets colours and sets Tag back to "0", so the next click on a cleared button selects
        /// it again.
        /// </summary>
        public void ClearBut(Button but, bool IsRed)
        {
            but.Tag = "0";
            // Selected red buttons never change ForeColor, so only the blue path resets it to
            // black.
            if (IsRed)
            {
                but.BackColor = Color.Gainsboro;
                return;
            }

            but.BackColor = Color.Gainsboro;
            but.ForeColor = Color.Black;
        }

        /// <summary>
        /// Shared Click handler for all 33 red buttons; InitRedButton wires each one here. That is
        /// why it works on sender and not on button1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Button but = (Button)sender;

            BianseRed(but);
        }

        //清空红色选中
        private void btn_clear_Click(object sender, EventArgs e)
        {
            // The list is emptied along with resetting every button's Tag to "0", so the selection
            // list and the button parity agree again.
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

        /// <summary>
        /// Same Tag-parity toggle as BianseRed, with a cap of 3 and white text on blue while
        /// selected. The cap return also leaves Tag unchanged.
        /// </summary>
        public void BianseBlue(Button but)
        {
            int tag = Convert.ToInt32(but.Tag.ToString());

            if (tag % 2 == 0)
            {
                if (arrblue.Count >= 3)
                {
                    MessageBox.Show("最多只能先择3个蓝球！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //选中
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

            tag++;

            but.Tag = tag.ToString();
        }

        /// <summary>
        /// Shared Click handler for all 16 blue buttons, wired by InitBlueButton.
        /// </summary>
        private void but_button1_Click(object sender, EventArgs e)
        {
            Button but = (Button)sender;

            BianseBlue(but);
        }

        //清空蓝色选中
        private void but_clear_Click(object sender, EventArgs e)
        {
            // Empties the blue selection and returns each blue button to unselected with Tag "0".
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

        /// <summary>
        /// Pads a number to two digits for display: 7 becomes "07", 12 stays "12". The prefix is
        /// joined to the object as given, so its own ToString supplies the digits.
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
        /// Looks up every selected red in one table chosen by the smallest selection. Example:
        /// selection {5,3,10,14,20,27} sorts to {3,5,10,14,20,27}; 3 is in redFilter2, so ht1
        /// yields {16,21,30,33,4,17}. The result keeps the sorted-selection order and is not
        /// re-sorted here. Every shown caller checks for at least 6 reds first, so arr[0] exists.
        /// </summary>
        public ArrayList GetRedNumbers()
        {
            // The in-place sort makes arr[0] the smallest selected red, and it leaves arr sorted
            // for later callers.
            arr.Sort();

            ArrayList lists = new ArrayList();

            if (redFilter1.Contains(arr[0]))
            {
                for (int i = 0; i < arr.Count; i++)
                {
                    lists.Add(ht[arr[i]]);
                }
            }
            else if (redFilter2.Contains(arr[0]))
            {
                for (int i = 0; i < arr.Count; i++)
                {
                    lists.Add(ht1[arr[i]]);
                }
            } 
            else
            {
                for (int i = 0; i < arr.Count; i++)
                {
                    lists.Add(ht2[arr[i]]);
                }
            }

            return lists;
        }

        /// <summary>
        /// Same scheme for blue: sort arrblue, then use htBlue if the smallest blue is in
        /// blueFilter1, otherwise htBlue1. Example: {6,2,9} sorts to {2,6,9}; 2 is not in
        /// blueFilter1, so htBlue1 yields {11,2,14}.
        /// </summary>
        public ArrayList GetBlueNumbers()
        {
            arrblue.Sort();

            ArrayList lists = new ArrayList();

            if (blueFilter1.Contains(arrblue[0]))
            {
                for (int i = 0; i < arrblue.Count; i++)
                {
                    lists.Add(htBlue[arrblue[i]]);
                }
            }
            else
            {
                for (int i = 0; i < arrblue.Count; i++)
                {
                    lists.Add(htBlue1[arrblue[i]]);
                }
            }

            return lists;
        }

        /// <summary>
        /// The lists parameter holds original blue numbers. The table here depends on radioButton1,
        /// which is checked by default and hidden, so htBlue is used unless that changes. arrblue
        /// is sorted even though it is not read here.
        /// </summary>
        public ArrayList GetBlueNumbers(ArrayList lists)
        {
            arrblue.Sort();

            ArrayList lists1 = new ArrayList();

            if (radioButton1.Checked)
            {
                foreach (var item in lists)
                {
                    lists1.Add(htBlue[item]);
                }
            }
            else
            {
                foreach (var item in lists)
                {
                    lists1.Add(htBlue1[item]);
                }
            }

            return lists1;
        }

        /// <summary>
        /// Chooses one of three chart page addresses depending on whether radioButton3,
        /// radioButton4 or neither is checked. radioButton3 starts checked and all three are
        /// hidden, so InitHistory reads the first address unless that state changes.
        /// </summary>
        public string GetURL()
        {
            string url = string.Empty;

            if (radioButton3.Checked)
            {
                url = "http://tubiao.zhcw.com/tubiao/ssqNew/ssqInc/ssqThreeFengQuFengBuTujsAscselect=100.html";
            }
            else if (radioButton4.Checked)
            {
                url = "http://tubiao.zhcw.com/tubiao/ssqNew/ssqInc/ssqThreeFengQuFengBuTujsAscselect=200.html";
            }
            else
            {
                url = "http://tubiao.zhcw.com/tubiao/ssqNew/ssqInc/ssqThreeFengQuFengBuTujsAscselect=300.html";
            }
            return url;
        }

        /// <summary>
        /// Downloads a page as UTF-8 text through WebClient and closes the stream after ReadToEnd.
        /// Exceptions from OpenRead or the read reach the caller.
        /// </summary>
        private string GetWebClient(string url)
        {
            string htmlValue = "";
            WebClient MyWebClient = new WebClient();
            System.IO.Stream MyStream = MyWebClient.OpenRead(url);
            System.IO.StreamReader sr = new System.IO.StreamReader(MyStream, Encoding.GetEncoding("utf-8"));
            htmlValue = sr.ReadToEnd();
            MyStream.Close();
            return htmlValue;
        }

        /// <summary>
        /// Download routine used by both history loaders. It reads the whole response body as
        /// UTF-8. Errors from GetResponse or the read propagate out through InitHistory or
        /// InitBlueHistory.
        /// </summary>
        private string GetWebRequest(string url)
        {
            System.Uri httpUrl = new Uri(url);
            System.Net.WebRequest httpRequest = WebRequest.Create(httpUrl);
            // using closes the response, and the connection with it, when a read fails as well.
            using (System.Net.WebResponse httpResponse = httpRequest.GetResponse())
            {
                System.IO.Stream responseStream = httpResponse.GetResponseStream();

                System.IO.StreamReader sr = new System.IO.StreamReader(responseStream, Encoding.GetEncoding("utf-8"));
                string ss = sr.ReadToEnd();
                sr.Close();
                responseStream.Close();
                httpResponse.Close();
                return ss;
            }
        }

        /// <summary>
        /// Same download as GetWebRequest, but it sends browser-style User-Agent, Accept,
        /// keep-alive and Accept-Language headers before requesting the page.
        /// </summary>
        private string GetHttpWebRequest(string url)
        {
            System.Uri httpUrl = new Uri(url);
            System.Net.HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(httpUrl);
            httpRequest.UserAgent = "User-Agent:Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705";
            httpRequest.Accept = "*/*";
            httpRequest.KeepAlive = true;
            httpRequest.Headers.Add("Accept-Language", "zh-cn,en-us;q=0.5");

            System.Net.HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();

            System.IO.Stream responseStream = httpResponse.GetResponseStream();
            System.IO.StreamReader sr = new System.IO.StreamReader(responseStream, Encoding.GetEncoding("utf-8"));
            string htmlValue = sr.ReadToEnd();
            sr.Close();
            responseStream.Close();
            httpResponse.Close();

            return htmlValue;
        }

        /// <summary>
        /// Fills hthistory from the red chart page. Each distinct captured number gets the next
        /// position key, up to 33 entries, and a repeated value takes no key. Example: captures
        /// "05","12","05","03" give {1:"05", 2:"12", 3:"03"}.
        /// </summary>
        private void InitHistory()
        {
            string html = GetWebRequest(GetURL());

            // Group 1 holds the alternative class name and group 2 the digits, which is why
            // Groups[2] is read below.
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("<td class=\"cs2 td_b (td_r|td_rb2)\">([0-9]+)</td>");
            System.Text.RegularExpressions.MatchCollection mc = re.Matches(html);

            int index = 1;

            // This local list hides the arr field and only records which values were already seen.
            // The red selection is not touched.
            ArrayList arr = new ArrayList();
            foreach (System.Text.RegularExpressions.Match m in mc)
            {
                // Once 33 positions are filled, the remaining matches are ignored.
                if (index > 33)
                {
                    break;
                }
                else
                {
                    if (!arr.Contains(m.Groups[2].Value))
                    {
                        arr.Add(m.Groups[2].Value);
                        hthistory.Add(index, m.Groups[2].Value);
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Appends every number captured from the blue chart page to bluehistory in page order.
        /// Nothing is deduplicated or cleared first, so each call adds the whole page's numbers to
        /// what is already there.
        /// </summary>
        private void InitBlueHistory()
        {
            string html = GetWebRequest(GetBlueURL());

            // The class attribute uses single quotes here. Group 2 again holds the number.
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("<td class='hqhwzs2 bjcolor1r13 (td_b|td_bb) td_rb'>([0-9]+)</td>");
            System.Text.RegularExpressions.MatchCollection mc = re.Matches(html);

            foreach (System.Text.RegularExpressions.Match m in mc)
            {
                bluehistory.Add(m.Groups[2].Value);
            }
        }

        //7码复式
        private void left_button5_Click(object sender, EventArgs e)
        {
            // Builds a 7-number red set. It maps the 6 or 7 selected reds through GetRedNumbers,
            // and when only 6 were chosen it adds one more number taken from the red history.
            if (arr.Count < 6)
            {
                MessageBox.Show("最少要选择6个红球！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StringBuilder sb = new StringBuilder();
            // The calculation is passed as a delegate to Wait and writes into sb. sb is read after
            // the modal ShowDialog returns, and the text box takes whatever sb holds at that
            // point.
            Wait wait = new Wait((obj, args) =>
            {
                ArrayList numberlist = GetRedNumbers();

                // With 7 reds selected the mapped list already has 7 numbers, so no history is
                // needed and nothing is downloaded.
                if (numberlist.Count < 7)
                {
                    // History is downloaded on first need and then reused by every red calculation
                    // button.
                    if (hthistory.Count == 0)
                    {
                        InitHistory();
                    }

                    // The search edits a clone, so the cached history keeps all of its entries for
                    // later clicks.
                    Hashtable clone = (Hashtable)hthistory.Clone();

                    // Drops history keys equal to numbers already in the set, so the key picked
                    // below never duplicates a mapped number.
                    foreach (int item in numberlist)
                    {
                        if (clone.Contains(item))
                        {
                            clone.Remove(item);
                        }
                    }

                    // Picks the key whose stored value is smallest. The test is a strict <
                    // starting from 33, so a value of 33 or more is never picked, and number stays
                    // 0 when no value is below 33. Example: remaining {1:"05", 2:"12", 4:"03"}
                    // gives number 4.
                    int min = 33;
                    int number = 0;
                    foreach (DictionaryEntry item in clone)
                    {
                        int value = Convert.ToInt32(item.Value);

                        if (value < min)
                        {
                            min = value;
                            number = Convert.ToInt32(item.Key);
                        }
                    }
                    numberlist.Add(number);
                }

                // The set is sorted after the addition, so the added number takes its place in
                // ascending order.
                numberlist.Sort();

                for (int i = 0; i < numberlist.Count; i++)
                {
                    sb.Append(GetNumber(numberlist[i]) + " ");
                }
            }, 300, "Plase Wait...", false, false);
            // ShowDialog blocks this handler until the Wait dialog closes.
            wait.ShowDialog(this);

            // A non-empty Message from Wait is treated as a failed calculation, and the user is
            // told to retry.
            if (!string.IsNullOrEmpty(wait.Message))
            {
                textBox5.Text = string.Empty;
                MessageBox.Show("计算过程中遇到错误，请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            textBox5.Text = sb.ToString();
        }

        //8码复式
        private void left_button4_Click(object sender, EventArgs e)
        {
            // Builds an 8-number red set. There is always one history pick, plus a second only
            // when 6 reds were chosen, giving 6+2 or 7+1.
            if (arr.Count < 6)
            {
                MessageBox.Show("最少要选择6个红球！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StringBuilder sb = new StringBuilder();
            Wait wait = new Wait((obj, args) =>
            {
                ArrayList numberlist = GetRedNumbers();

                if (hthistory.Count == 0)
                {
                    InitHistory();
                }

                Hashtable clone = (Hashtable)hthistory.Clone();

                foreach (int item in numberlist)
                {
                    if (clone.Contains(item))
                    {
                        clone.Remove(item);
                    }
                }

                int min = 33;
                int number = 0;
                foreach (DictionaryEntry item in clone)
                {
                    int value = Convert.ToInt32(item.Value);

                    if (value < min)
                    {
                        min = value;
                        number = Convert.ToInt32(item.Key);
                    }
                }
                numberlist.Add(number);

                // GetRedNumbers returns one mapped number per selected red, so testing arr.Count
                // below 7 is the same as testing for exactly 6 selected.
                if (arr.Count < 7)
                {
                    // The first pick is removed before searching again, so the second pick is a
                    // different key: the one with the next-smallest value.
                    clone.Remove(number);

                    number = 0;
                    min = 33;
                    foreach (DictionaryEntry item in clone)
                    {
                        int value = Convert.ToInt32(item.Value);

                        if (value < min)
                        {
                            min = value;
                            number = Convert.ToInt32(item.Key);
                        }
                    }
                    numberlist.Add(number);
                }

                numberlist.Sort();

                for (int i = 0; i < numberlist.Count; i++)
                {
                    sb.Append(GetNumber(numberlist[i]) + " ");
                }
            }, 300, "Plase Wait...", false, false);
            wait.ShowDialog(this);

            if (!string.IsNullOrEmpty(wait.Message))
            {
                textBox4.Text = string.Empty;
                MessageBox.Show("计算过程中遇到错误，请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            textBox4.Text = sb.ToString();
        }

        //9码复式
        private void left_button3_Click(object sender, EventArgs e)
        {
            // Builds a 9-number red set: two history picks always, plus a third only when 6 reds
            // were chosen (6+3 or 7+2).
            if (arr.Count < 6)
            {
                MessageBox.Show("最少要选择6个红球！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StringBuilder sb = new StringBuilder();
            Wait wait = new Wait((obj, args) =>
            {
                ArrayList numberlist = GetRedNumbers();

                if (hthistory.Count == 0)
                {
                    InitHistory();
                }

                Hashtable clone = (Hashtable)hthistory.Clone();

                foreach (int item in numberlist)
                {
                    if (clone.Contains(item))
                    {
                        clone.Remove(item);
                    }
                }

                int min = 33;
                int number = 0;
                foreach (DictionaryEntry item in clone)
                {
                    int value = Convert.ToInt32(item.Value);

                    if (value < min)
                    {
                        min = value;
                        number = Convert.ToInt32(item.Key);
                    }
                }
                numberlist.Add(number);

                // Each pick is removed from the clone before the next search, so picks come out in
                // ascending order of their history values.
                clone.Remove(number);

                number = 0;
                min = 33;
                foreach (DictionaryEntry item in clone)
                {
                    int value = Convert.ToInt32(item.Value);

                    if (value < min)
                    {
                        min = value;
                        number = Convert.ToInt32(item.Key);
                    }
                }
                numberlist.Add(number);

                if (arr.Count < 7)
                {
                    clone.Remove(number);

                    number = 0;
                    min = 33;
                    foreach (DictionaryEntry item in clone)
                    {
                        int value = Convert.ToInt32(item.Value);

                        if (value < min)
                        {
                            min = value;
                            number = Convert.ToInt32(item.Key);
                        }
                    }
                    numberlist.Add(number);
                }

                numberlist.Sort();

                for (int i = 0; i < numberlist.Count; i++)
                {
                    sb.Append(GetNumber(numberlist[i]) + " ");
                }
            }, 300, "Plase Wait...", false, false);
            wait.ShowDialog(this);

            if (!string.IsNullOrEmpty(wait.Message))
            {
                textBox3.Text = string.Empty;
                MessageBox.Show("计算过程中遇到错误，请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            textBox3.Text = sb.ToString();
        }

        //10码复式
        private void left_button2_Click(object sender, EventArgs e)
        {
            // Builds a 10-number red set: three history picks always, plus a fourth only when 6
            // reds were chosen (6+4 or 7+3).
            if (arr.Count < 6)
            {
                MessageBox.Show("最少要选择6个红球！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StringBuilder sb = new StringBuilder();

            Wait wait = new Wait((obj, args) =>
            {
                ArrayList numberlist = GetRedNumbers();


                if (hthistory.Count == 0)
                {
                    InitHistory();
                }

                // Same cloning as the other red buttons, so repeated clicks on any of them start
                // from the full cached history.
                Hashtable clone = (Hashtable)hthistory.Clone();

                foreach (int item in numberlist)
                {
                    if (clone.Contains(item))
                    {
                        clone.Remove(item);
                    }
                }

                int min = 33;
                int number = 0;
                foreach (DictionaryEntry item in clone)
                {
                    int value = Convert.ToInt32(item.Value);

                    if (value < min)
                    {
                        min = value;
                        number = Convert.ToInt32(item.Key);
                    }
                }
                numberlist.Add(number);

                clone.Remove(number);

                number = 0;
                min = 33;
                foreach (DictionaryEntry item in clone)
                {
                    int value = Convert.ToInt32(item.Value);

                    if (value < min)
                    {
                        min = value;
                        number = Convert.ToInt32(item.Key);
                    }
                }
                numberlist.Add(number);

                clone.Remove(number);

                number = 0;
                min = 33;
                foreach (DictionaryEntry item in clone)
                {
                    int value = Convert.ToInt32(item.Value);

                    if (value < min)
                    {
                        min = value;
                        number = Convert.ToInt32(item.Key);
                    }
                }
                numberlist.Add(number);

                if (arr.Count < 7)
                {
                    clone.Remove(number);

                    number = 0;
                    min = 33;
                    foreach (DictionaryEntry item in clone)
                    {
                        int value = Convert.ToInt32(item.Value);

                        if (value < min)
                        {
                            min = value;
                            number = Convert.ToInt32(item.Key);
                        }
                    }
                    numberlist.Add(number);
                }

                numberlist.Sort();

                for (int i = 0; i < numberlist.Count; i++)
                {
                    sb.Append(GetNumber(numberlist[i]) + " ");
                }
            }, 300, "Plase Wait...", false, false);
            wait.ShowDialog(this);

            if (!string.IsNullOrEmpty(wait.Message))
            {
                textBox2.Text = string.Empty;
                MessageBox.Show("计算过程中遇到错误，请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            textBox2.Text = sb.ToString();
        }

        //11码复式
        private void left_button1_Click(object sender, EventArgs e)
        {
            // Builds an 11-number red set: four history picks always, plus a fifth only when 6
            // reds were chosen (6+5 or 7+4).
            if (arr.Count < 6)
            {
                MessageBox.Show("最少要选择6个红球！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StringBuilder sb = new StringBuilder();

            Wait wait = new Wait((obj, args) =>
            {
                ArrayList numberlist = GetRedNumbers();

                if (hthistory.Count == 0)
                {
                    InitHistory();
                }

                Hashtable clone = (Hashtable)hthistory.Clone();

                foreach (int item in numberlist)
                {
                    if (clone.Contains(item))
                    {
                        clone.Remove(item);
                    }
                }

                int min = 33;
                int number = 0;
                foreach (DictionaryEntry item in clone)
                {
                    int value = Convert.ToInt32(item.Value);

                    if (value < min)
                    {
                        min = value;
                        number = Convert.ToInt32(item.Key);
                    }
                }
                numberlist.Add(number);

                clone.Remove(number);

                number = 0;
                min = 33;
                foreach (DictionaryEntry item in clone)
                {
                    int value = Convert.ToInt32(item.Value);

                    if (value < min)
                    {
                        min = value;
                        number = Convert.ToInt32(item.Key);
                    }
                }
                numberlist.Add(number);

                clone.Remove(number);

                number = 0;
                min = 33;
                foreach (DictionaryEntry item in clone)
                {
                    int value = Convert.ToInt32(item.Value);

                    if (value < min)
                    {
                        min = value;
                        number = Convert.ToInt32(item.Key);
                    }
                }
                numberlist.Add(number);

                // Removing each pick before the next search keeps all picks distinct from each
                // other and from the mapped reds.
                clone.Remove(number);

                number = 0;
                min = 33;
                foreach (DictionaryEntry item in clone)
                {
                    int value = Convert.ToInt32(item.Value);

                    if (value < min)
                    {
                        min = value;
                        number = Convert.ToInt32(item.Key);
                    }
                }
                numberlist.Add(number);

                if (arr.Count < 7)
                {
                    clone.Remove(number);

                    number = 0;
                    min = 33;
                    foreach (DictionaryEntry item in clone)
                    {
                        int value = Convert.ToInt32(item.Value);

                        if (value < min)
                        {
                            min = value;
                            number = Convert.ToInt32(item.Key);
                        }
                    }
                    numberlist.Add(number);
                }

                numberlist.Sort();

                for (int i = 0; i < numberlist.Count; i++)
                {
                    sb.Append(GetNumber(numberlist[i]) + " ");
                }
            }, 300, "Plase Wait...", false, false);
            wait.ShowDialog(this);

            if (!string.IsNullOrEmpty(wait.Message))
            {
                textBox1.Text = string.Empty;
                MessageBox.Show("计算过程中遇到错误，请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            textBox1.Text = sb.ToString();
        }

        /// <summary>
        /// Fixed address of the blue chart page. Unlike GetURL, it ignores the radio buttons.
        /// </summary>
        public string GetBlueURL()
        {
            return "http://tubiao.zhcw.com/tubiao/ssqNew/ssqInc/ssq_lqJOZH_FengBuTuAscselect=100.html";
        }

        //蓝球1码
        private void right_button3_Click(object sender, EventArgs e)
        {
            // One-number blue result. It needs exactly three blues selected and uses the blue
            // history to choose among them.
            if (arrblue.Count != 3)
            {
                MessageBox.Show("请选择3个蓝球号码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ArrayList numberlist = new ArrayList();
            Wait wait = new Wait((obj, args) =>
            {
                if (bluehistory.Count == 0)
                {
                    InitBlueHistory();
                }

                // The list is reversed so the scan starts from its last entry. It is reversed back
                // afterwards so the shared cache keeps page order for the other blue buttons.
                bluehistory.Reverse();

                // v stays 0 until a history entry equals one of the selected blues. The first such
                // entry from the end wins and ends both loops. Example: history ending "09","02"
                // with {2,6,9} selected gives v = 2.
                int v = 0;
                foreach (string str in bluehistory)
                {
                    foreach (int item in arrblue)
                    {
                        if (Convert.ToInt32(str) == item)
                        {
                            v = item;
                            break;
                        }
                    }

                    if (v != 0)
                        break;
                }

                bluehistory.Reverse();

                numberlist.Add(v);

            }, 300, "Plase Wait...", false, false);
            wait.ShowDialog(this);

            if (!string.IsNullOrEmpty(wait.Message))
            {
                textBox8.Text = string.Empty;
                MessageBox.Show("计算过程中遇到错误，请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // The chosen number is mapped by radioButton1's table, not by the blueFilter1 choice.
            // Example: v = 2 with radioButton1 checked gives htBlue[2] = 6, shown as "06 ".
            ArrayList numberlist1 = GetBlueNumbers(numberlist);
            StringBuilder sb = new StringBuilder();

            numberlist1.Sort();

            for (int i = 0; i < numberlist1.Count; i++)
            {
                sb.Append(GetNumber(numberlist1[i]) + " ");
            }

            textBox8.Text = sb.ToString();
        }

        //蓝球2码
        private void right_button2_Click(object sender, EventArgs e)
        {
            if (arrblue.Count != 3)
            {
                MessageBox.Show("请选择3个蓝球号码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ArrayList numberlist = new ArrayList();
            Wait wait = new Wait((obj, args) =>
            {

                // The blue history is loaded whenever it holds fewer than 100 entries.
                // InitBlueHistory appends, so the list grows with each such load.
                if (bluehistory.Count < 100)
                {
                    InitBlueHistory();
                }

                bluehistory.Reverse();

                int num = 0;
                // Scans from the end and collects distinct selected blues in the order they are
                // met, stopping after two. A repeat of an already collected blue only ends the
                // inner loop. Example: reversed history "07","03","07" with {3,7,11} selected
                // gives {7,3}; htBlue maps these to 13 and 4, shown as "04 13 ".
                foreach (string str in bluehistory)
                {
                    foreach (int item in arrblue)
                    {
                        if (Convert.ToInt32(str) == item)
                        {
                            if (numberlist.Contains(item))
                            {
                                break;
                            }

                            numberlist.Add(item);
                            num++;
                            break;
                        }
                    }

                    if (num >= 2)
                        break;
                }

                bluehistory.Reverse();

            }, 300, "Plase Wait...", false, false);
            wait.ShowDialog(this);

            if (!string.IsNullOrEmpty(wait.Message))
            {
                textBox7.Text = string.Empty;
                MessageBox.Show("计算过程中遇到错误，请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // If fewer than two selected blues appear in the history, the list mapped here is
            // shorter.
            ArrayList numberlist1 = GetBlueNumbers(numberlist);
            StringBuilder sb = new StringBuilder();

            numberlist1.Sort();

            for (int i = 0; i < numberlist1.Count; i++)
            {
                sb.Append(GetNumber(numberlist1[i]) + " ");
            }

            textBox7.Text = sb.ToString();
        }

        //蓝球3码
        private void right_button1_Click(object sender, EventArgs e)
        {
            // Three-number blue result. It needs no download and just maps all three selected
            // blues with GetBlueNumbers(), so it runs without a Wait dialog.
            if (arrblue.Count != 3)
            {
                MessageBox.Show("请选择3个蓝球号码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ArrayList numberlist1 = GetBlueNumbers();
            StringBuilder sb = new StringBuilder();

            // Sorted after mapping, because table values need not be in order. Example: {2,6,9}
            // maps to {11,2,14} and is shown as "02 11 14 ".
            numberlist1.Sort();

            for (int i = 0; i < numberlist1.Count; i++)
            {
                sb.Append(GetNumber(numberlist1[i]) + " ");
            }

            textBox6.Text = sb.ToString();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With disposing true, releases the designer components container if one exists, then lets
        /// the base form dispose its controls.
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
        /// Gives one red number button the shared look and wires it to button1_Click. Tag "0"
        /// starts it unselected for BianseRed's parity test, and its text must be the number itself
        /// because BianseRed parses it.
        /// </summary>
        private void InitRedButton(Button but, int x, int y, string text)
        {
            but.BackColor = System.Drawing.Color.Gainsboro;
            but.Location = new System.Drawing.Point(x, y);
            but.Name = "button" + text;
            but.Size = new System.Drawing.Size(26, 19);
            but.TabIndex = 0;
            but.Tag = "0";
            but.Text = text;
            but.UseVisualStyleBackColor = false;
            but.Click += new System.EventHandler(this.button1_Click);
        }

        /// <summary>
        /// Blue counterpart of InitRedButton. Buttons are named "but_button" plus their number and
        /// are wired to but_button1_Click.
        /// </summary>
        private void InitBlueButton(Button but, int x, int y, string text)
        {
            but.BackColor = System.Drawing.Color.Gainsboro;
            but.Location = new System.Drawing.Point(x, y);
            but.Name = "but_button" + text;
            but.Size = new System.Drawing.Size(26, 19);
            but.TabIndex = 0;
            but.Tag = "0";
            but.Text = text;
            but.UseVisualStyleBackColor = false;
            but.Click += new System.EventHandler(this.but_button1_Click);
        }

        /// <summary>
        /// Applies the shared size and position to a calculation button and attaches the given
        /// handler. Each call adds a handler, so calling it twice on one button would run the
        /// handler twice per click.
        /// </summary>
        private void InitActionButton(Button but, string name, int x, int y, string text, EventHandler handler)
        {
            but.Location = new System.Drawing.Point(x, y);
            but.Name = name;
            but.Size = new System.Drawing.Size(75, 23);
            but.TabIndex = 6;
            but.Text = text;
            but.UseVisualStyleBackColor = true;
            but.Click += handler;
        }

        /// <summary>
        /// Shared layout for a result text box: position, name, width and a fixed height of 21.
        /// </summary>
        private void InitTextBox(TextBox box, string name, int x, int y, int width)
        {
            box.Location = new System.Drawing.Point(x, y);
            box.Name = name;
            box.Size = new System.Drawing.Size(width, 21);
            box.TabIndex = 7;
        }

        /// <summary>
        /// Creates every control, positions the number buttons, calculation buttons and text boxes
        /// through the Init helpers, hides the radio buttons and their labels, adds a skin
        /// component, and hooks youhua_Load to Load. Layout is suspended while controls are added
        /// and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(youhua));
            this.label1 = new System.Windows.Forms.Label();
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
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
            this.label4 = new System.Windows.Forms.Label();
            this.left_button1 = new System.Windows.Forms.Button();
            this.left_button2 = new System.Windows.Forms.Button();
            this.left_button3 = new System.Windows.Forms.Button();
            this.left_button4 = new System.Windows.Forms.Button();
            this.left_button5 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.right_button1 = new System.Windows.Forms.Button();
            this.right_button2 = new System.Windows.Forms.Button();
            this.right_button3 = new System.Windows.Forms.Button();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(347, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择杀掉的号：最少6个，最多7个。（建议杀掉上期的6个号码）";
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
            this.groupBox2.Location = new System.Drawing.Point(30, 77);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 124);
            this.groupBox2.TabIndex = 2;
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
            // red number buttons
            // 
            InitRedButton(this.button33, 326, 70, "33");
            InitRedButton(this.button22, 326, 45, "22");
            InitRedButton(this.button11, 326, 20, "11");
            InitRedButton(this.button32, 294, 70, "32");
            InitRedButton(this.button21, 294, 45, "21");
            InitRedButton(this.button10, 294, 20, "10");
            InitRedButton(this.button31, 262, 70, "31");
            InitRedButton(this.button20, 262, 45, "20");
            InitRedButton(this.button9, 262, 20, "9");
            InitRedButton(this.button30, 230, 70, "30");
            InitRedButton(this.button19, 230, 45, "19");
            InitRedButton(this.button8, 230, 20, "8");
            InitRedButton(this.button29, 198, 70, "29");
            InitRedButton(this.button18, 198, 45, "18");
            InitRedButton(this.button7, 198, 20, "7");
            InitRedButton(this.button28, 166, 70, "28");
            InitRedButton(this.button17, 166, 45, "17");
            InitRedButton(this.button6, 166, 20, "6");
            InitRedButton(this.button27, 134, 70, "27");
            InitRedButton(this.button16, 134, 45, "16");
            InitRedButton(this.button5, 134, 20, "5");
            InitRedButton(this.button26, 102, 70, "26");
            InitRedButton(this.button15, 102, 45, "15");
            InitRedButton(this.button4, 102, 20, "4");
            InitRedButton(this.button25, 70, 70, "25");
            InitRedButton(this.button24, 38, 70, "24");
            InitRedButton(this.button14, 70, 45, "14");
            InitRedButton(this.button13, 38, 45, "13");
            InitRedButton(this.button23, 6, 70, "23");
            InitRedButton(this.button3, 70, 20, "3");
            InitRedButton(this.button12, 6, 45, "12");
            InitRedButton(this.button2, 38, 20, "2");
            InitRedButton(this.button1, 6, 20, "1");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(408, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "选择杀掉的蓝球号码：3个";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(408, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(269, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "（建议杀掉上三期蓝球，如号码相同，往上顺延）";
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
            this.groupBox1.Location = new System.Drawing.Point(410, 77);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 124);
            this.groupBox1.TabIndex = 3;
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
            // blue number buttons
            // 
            InitBlueButton(this.but_button11, 183, 45, "11");
            InitBlueButton(this.but_button10, 137, 45, "10");
            InitBlueButton(this.but_button9, 93, 45, "9");
            InitBlueButton(this.but_button8, 49, 45, "8");
            InitBlueButton(this.but_button7, 6, 45, "7");
            InitBlueButton(this.but_button6, 226, 20, "6");
            InitBlueButton(this.but_button16, 137, 70, "16");
            InitBlueButton(this.but_button5, 183, 20, "5");
            InitBlueButton(this.but_button15, 93, 70, "15");
            InitBlueButton(this.but_button4, 137, 20, "4");
            InitBlueButton(this.but_button14, 49, 70, "14");
            InitBlueButton(this.but_button13, 6, 70, "13");
            InitBlueButton(this.but_button3, 93, 20, "3");
            InitBlueButton(this.but_button12, 226, 45, "12");
            InitBlueButton(this.but_button2, 49, 20, "2");
            InitBlueButton(this.but_button1, 6, 20, "1");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 213);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "开始优化计算";
            // 
            // left / right buttons
            // 
            InitActionButton(this.left_button1, "left_button1", 30, 239, "11码复式", new System.EventHandler(this.left_button1_Click));
            InitActionButton(this.left_button2, "left_button2", 30, 268, "10码复式", new System.EventHandler(this.left_button2_Click));
            InitActionButton(this.left_button3, "left_button3", 30, 297, "9码复式", new System.EventHandler(this.left_button3_Click));
            InitActionButton(this.left_button4, "left_button4", 30, 326, "8码复式", new System.EventHandler(this.left_button4_Click));
            InitActionButton(this.left_button5, "left_button5", 30, 355, "7码复式", new System.EventHandler(this.left_button5_Click));
            InitTextBox(this.textBox1, "textBox1", 112, 241, 278);
            InitTextBox(this.textBox2, "textBox2", 112, 270, 278);
            InitTextBox(this.textBox3, "textBox3", 112, 299, 278);
            InitTextBox(this.textBox4, "textBox4", 112, 328, 278);
            InitTextBox(this.textBox5, "textBox5", 112, 357, 278);
            InitActionButton(this.right_button1, "right_button1", 410, 297, "蓝球3码", new System.EventHandler(this.right_button1_Click));
            InitActionButton(this.right_button2, "right_button2", 410, 326, "蓝球2码", new System.EventHandler(this.right_button2_Click));
            InitActionButton(this.right_button3, "right_button3", 410, 355, "蓝球1码", new System.EventHandler(this.right_button3_Click));
            InitTextBox(this.textBox6, "textBox6", 491, 299, 177);
            InitTextBox(this.textBox7, "textBox7", 491, 328, 177);
            InitTextBox(this.textBox8, "textBox8", 491, 357, 177);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(491, 245);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 8;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "双号";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(491, 267);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 8;
            this.radioButton2.Text = "单号";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(408, 245);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "开奖日期：";
            this.label5.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton5);
            this.panel1.Controls.Add(this.radioButton4);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(112, 209);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(278, 26);
            this.panel1.TabIndex = 10;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(212, 3);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(53, 16);
            this.radioButton5.TabIndex = 13;
            this.radioButton5.Text = "300期";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Visible = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(148, 5);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(53, 16);
            this.radioButton4.TabIndex = 13;
            this.radioButton4.Text = "200期";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(89, 5);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(53, 16);
            this.radioButton3.TabIndex = 13;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "100期";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(50, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "最近：";
            this.label6.Visible = false;
            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // youhua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 418);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.left_button5);
            this.Controls.Add(this.left_button4);
            this.Controls.Add(this.left_button3);
            this.Controls.Add(this.left_button2);
            this.Controls.Add(this.right_button3);
            this.Controls.Add(this.right_button2);
            this.Controls.Add(this.right_button1);
            this.Controls.Add(this.left_button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "youhua";
            this.Text = "智能杀码";
            this.Load += new System.EventHandler(this.youhua_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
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
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button left_button1;
        private System.Windows.Forms.Button left_button2;
        private System.Windows.Forms.Button left_button3;
        private System.Windows.Forms.Button left_button4;
        private System.Windows.Forms.Button left_button5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Button right_button1;
        private System.Windows.Forms.Button right_button2;
        private System.Windows.Forms.Button right_button3;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        /// <summary>
        /// Hidden and checked at start. Its Checked state alone picks htBlue or htBlue1 for the
        /// one- and two-number blue results.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        /// <summary>
        /// Hidden and checked at start, so GetURL returns the first chart address.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label6;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
    }
}
