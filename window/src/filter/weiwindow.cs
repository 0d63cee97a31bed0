/*
 * Dialog offering ten comma-separated count patterns as check boxes; on OK it gathers the text of
 * each ticked box into a list, passes it to standard.MantissaForm and closes with OK. The box text
 * is the value passed on, so editing a label changes what the receiver gets. With nothing ticked
 * it warns and stays open; cancel closes without passing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace window.filter
{
    /// <summary>
    /// 尾数形式过滤：六个红球按尾数分组后各组的个数，保留所选形式之一的号码
    /// </summary>
    public class weiwindow : Form
    {
        public weiwindow()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            List<string> val = new List<string>();
            // The foreach casts each child of groupBox1 to CheckBox, so any other control type in
            // the group would throw; values come out in Controls.Add order, checkBox1 first.
            foreach (CheckBox box in groupBox1.Controls)
            {
                if (box.Checked)
                {
                    val.Add(box.Text);
                }
            }
            if (val.Count == 0)
            {
                MessageBox.Show("请至少选择一种尾数形式！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            standard.MantissaForm(val);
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

        /// <summary>
        /// Applies the layout shared by every box; each pattern's numbers add up to six, e.g. 3,2,1
        /// or 4,1,1.
        /// </summary>
        private void InitCheckBox(CheckBox box, string name, int x, int y, string text)
        {
            box.AutoSize = true;
            box.Location = new System.Drawing.Point(x, y);
            box.Name = name;
            box.Text = text;
            box.UseVisualStyleBackColor = true;
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.checkBox7);
            this.groupBox1.Controls.Add(this.checkBox8);
            this.groupBox1.Controls.Add(this.checkBox9);
            this.groupBox1.Controls.Add(this.checkBox10);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 134);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "尾数形式";
            // 
            // check boxes
            // 
            InitCheckBox(this.checkBox1, "checkBox1", 15, 24, "1,1,1,1,1,1");
            InitCheckBox(this.checkBox2, "checkBox2", 115, 24, "2,1,1,1,1");
            InitCheckBox(this.checkBox3, "checkBox3", 215, 24, "2,2,1,1");
            InitCheckBox(this.checkBox4, "checkBox4", 15, 50, "2,2,2");
            InitCheckBox(this.checkBox5, "checkBox5", 115, 50, "3,1,1,1");
            InitCheckBox(this.checkBox6, "checkBox6", 215, 50, "3,2,1");
            InitCheckBox(this.checkBox7, "checkBox7", 15, 76, "3,3");
            InitCheckBox(this.checkBox8, "checkBox8", 115, 76, "4,1,1");
            InitCheckBox(this.checkBox9, "checkBox9", 215, 76, "4,2");
            InitCheckBox(this.checkBox10, "checkBox10", 15, 102, "5,1");
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(174, 158);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 10;
            this.btn_ok.Text = "确定";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(257, 158);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 11;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // weiwindow
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(344, 193);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "weiwindow";
            this.ShowInTaskbar = false;
            this.Text = "尾数形式";
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
