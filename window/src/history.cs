/*
 * Shows a web page whose address comes from the "TuBiao9" app setting. The browser stays hidden
 * while it navigates and a progress bar tracks the download. When a loaded page contains
 * "tbsm.gif", its HTML is trimmed and loaded again through DocumentText. A navigation counter
 * decides when the browser may be shown again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace window
{
    /// <summary>
    /// 历史记录类
    /// </summary>
    public partial class history : Form
    {
        /// <summary>
        /// 浏览器加载的索引
        /// </summary>
        private int index;
        private string url=string.Empty;
        
        /// <summary>
        /// 历史记录构造函数
        /// </summary>
        public history()
        {
            InitializeComponent();
            // The "TuBiao9" key must exist in the config file; a missing key yields null, and
            // calling ToString on it throws.
            this.url = System.Configuration.ConfigurationManager.AppSettings["TuBiao9"].ToString();
            this.webBrowser2.Url = new System.Uri(url);
        }

        /// <summary>
        /// 处理显示网页信息
        /// </summary>
        /// <param name="pagehtml"></param>
        private void getpage(string pagehtml)
        {
            // Needs an "<img" in the text with at least 76 characters from there on, or Remove
            // throws.
            pagehtml = pagehtml.Remove(pagehtml.IndexOf("<img"), 76);
            pagehtml = pagehtml.Replace("titlebjtop", string.Empty);
            pagehtml = pagehtml.Replace("titlebjbottom", string.Empty);
            pagehtml = pagehtml.Replace("titlebjtop2 ", string.Empty);
            pagehtml = pagehtml.Replace("titlebjbottom2 ", string.Empty);
            pagehtml = pagehtml.Replace("titlebjbottom4  ", string.Empty);
            pagehtml = pagehtml.Replace("titlebjbottom5 ", string.Empty);
            pagehtml = pagehtml.Replace("titlebjbottom6 ", string.Empty);
            pagehtml = pagehtml.Replace("titlebjbottom7 ", string.Empty);
            // Assigning DocumentText starts a new navigation, which raises Navigating again and
            // increments index.
            this.webBrowser2.DocumentText=pagehtml;
        }

        /// <summary>
        /// 网页加载过程发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowser2_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            this.progressBar2.Visible = true;
            // Maximum is set before Value and Value is clamped to it, so the bar never gets a
            // value above its range.
            if (e.CurrentProgress > 0 && e.MaximumProgress > 0)
            {
                this.progressBar2.Maximum = Convert.ToInt32(e.MaximumProgress);
                // CurrentProgress is the progress so far, so it is shown as it is, not added.
                this.progressBar2.Value = Convert.ToInt32(Math.Min(e.CurrentProgress, e.MaximumProgress));
            }
            else if (webBrowser2.ReadyState == WebBrowserReadyState.Complete)
            {
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = false;
                // A page whose HTML contains "tbsm.gif" is the first load, which still needs
                // rewriting; the rewritten text is loaded through DocumentText.
                if (webBrowser2.DocumentText.IndexOf("tbsm.gif") > 0)
                {
                    getpage(webBrowser2.DocumentText);
                }
                // Trace: the first load makes index 1, and the rewrite's navigation makes it 2. On
                // that completion 2 > 1, so the browser is shown and the count resets.
                if (index > 1)
                {
                    this.webBrowser2.Visible = true;
                    index = 0;
                }
            }
        }

        /// <summary>
        /// 浏览器开始加载前发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowser2_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Each navigation, including the one from DocumentText, is counted and hides the
            // browser, so the unedited page is not shown.
            index++;
            this.webBrowser2.Visible = false;
        }

    }
}
