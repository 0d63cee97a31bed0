/*
 * Runs a caller-supplied task once and then closes itself. The Shown event starts the timer, so
 * the task begins only after the window is first displayed and the given interval has passed. The
 * tick catches any exception into Message and closes the form either way, so callers read Message
 * after the window closes to learn whether the task failed.
 */
using System;
using System.Windows.Forms;

namespace window
{
    /// <summary>
    /// 等待窗体：显示后按给定的间隔在界面线程上执行一次任务，然后自行关闭
    /// </summary>
    public class Wait : Form
    {
        private EventHandler<EventArgs> work;

        /// <summary>
        /// 任务失败时的异常信息，成功时为空
        /// </summary>
        public string Message = string.Empty;

        /// <param name="work">要执行的任务（它填充的表可能绑定在父窗体的表格上，所以在界面线程上执行）</param>
        /// <param name="interval">显示后等待多少毫秒再执行</param>
        /// <param name="caption">提示文字</param>
        /// <param name="controlBox">是否显示标题栏按钮</param>
        /// <param name="showInTaskbar">是否在任务栏显示</param>
        public Wait(EventHandler<EventArgs> work, int interval, string caption, bool controlBox, bool showInTaskbar)
        {
            InitializeComponent();
            this.work = work;
            this.timer1.Interval = interval;
            this.label1.Text = caption;
            this.ControlBox = controlBox;
            this.ShowInTaskbar = showInTaskbar;
        }

        private void Wait_Shown(object sender, EventArgs e)
        {
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes this a one-shot timer. With an interval of 500, the task runs
            // once about half a second after Shown.
            timer1.Stop();
            try
            {
                work(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Message = ex.Message;
            }
            this.Close();
        }

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Wait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 70);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Wait";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请稍候";
            this.Shown += new System.EventHandler(this.Wait_Shown);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
    }
}
