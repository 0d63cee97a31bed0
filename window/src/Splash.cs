/*
 * Borderless, centred window with no taskbar entry that only shows a loading message in a 15-point
 * label filling the client area; it has no logic of its own.
 */
using System;
using System.Windows.Forms;

namespace window
{
    /// <summary>
    /// 启动画面，主窗体创建后由 Program 关闭
    /// </summary>
    public class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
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
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("宋体", 15F);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "双色球选号助手 正在加载…";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 120);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label label1;
    }
}
