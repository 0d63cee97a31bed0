/*
 * Dialog that reads a minimum and maximum sum, turns them into the list of whole numbers between
 * them, passes it to standard.FilterSum and closes with OK; cancel closes without passing
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace window.filter
{
    /// <summary>
    /// 和值过滤：保留六个红球之和在所填范围内的号码
    /// </summary>
    public class sumwindow : Form
    {
        public sumwindow()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            double min, max;
            // Both boxes must parse as numbers; otherwise a warning shows and the dialog stays
            // open.
            if (!double.TryParse(txt_min.Text, out min) || !double.TryParse(txt_max.Text, out max))
            {
                MessageBox.Show("请输入最小和值与最大和值！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            List<int> sums = new List<int>();
            // Ceiling rounds min up and the <= test stops at max rounded down: min 20.5, max 23
            // gives 21, 22, 23; min above max gives an empty list, which is still passed on.
            for (int i = (int)Math.Ceiling(min); i <= max; i++)
            {
                sums.Add(i);
            }
            standard.FilterSum(sums);
            this.DialogResult = DialogResult.OK;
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_min = new txtnumgen.txtnumgen();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_max = new txtnumgen.txtnumgen();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "最小和值：";
            // 
            // txt_min
            // 
            this.txt_min.Location = new System.Drawing.Point(100, 20);
            this.txt_min.Name = "txt_min";
            this.txt_min.Size = new System.Drawing.Size(80, 21);
            this.txt_min.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 55);
            this.label2.Name = "label2";
            this.label2.Text = "最大和值：";
            // 
            // txt_max
            // 
            this.txt_max.Location = new System.Drawing.Point(100, 52);
            this.txt_max.Name = "txt_max";
            this.txt_max.Size = new System.Drawing.Size(80, 21);
            this.txt_max.TabIndex = 1;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(40, 90);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "确定";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(125, 90);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // sumwindow
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(220, 128);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_min);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_max);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sumwindow";
            this.ShowInTaskbar = false;
            this.Text = "和值过滤";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private txtnumgen.txtnumgen txt_min;
        private System.Windows.Forms.Label label2;
        private txtnumgen.txtnumgen txt_max;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
