/*
 * Shows the machine code, decides from the stored license whether the feature buttons can be used,
 * and opens each feature window as a dialog owned by this form. On load, and again after a
 * successful registration, SetRegistered switches between the enabled feature group and the
 * visible registration group. A typed key is accepted only if it equals
 * Program.CreateLicense(Program.CPUCODE).
 */
using System;
using System.Windows.Forms;

namespace window
{
    /// <summary>
    /// 主窗体：打开各功能窗口，未注册时只能注册
    /// </summary>
    public class Main : Form
    {
        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            txt_cpucode.Text = Program.CPUCODE;
            // Both checks must pass: CheckLicense must return true, and the stored license must
            // equal the key derived from CPUCODE. A stored key that differs leaves the form
            // unregistered.
            SetRegistered(Program.CheckLicense() && Program.GetLicense() == Program.CreateLicense(Program.CPUCODE));
        }

        /// <summary>
        /// 已注册才能使用各功能，未注册时显示注册区
        /// </summary>
        private void SetRegistered(bool registered)
        {
            btn_standard.Enabled = registered;
            btn_dansuo.Enabled = registered;
            btn_suoshui.Enabled = registered;
            btn_youhua.Enabled = registered;
            btn_history.Enabled = registered;
            // The registration group is visible exactly when the feature buttons are disabled, so
            // the two states never overlap.
            groupBox2.Visible = !registered;
        }

        //注册
        private void btn_register_Click(object sender, EventArgs e)
        {
            // Trim drops surrounding blanks, so a pasted key with a trailing space still matches.
            // An entry of only spaces counts as empty below.
            string code = txt_license.Text.Trim();
            if (string.IsNullOrEmpty(code))
            {
                MessageBox.Show("请输入注册码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (code != Program.CreateLicense(Program.CPUCODE))
            {
                MessageBox.Show("注册码错误，请核对后重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The key is handed to Program.UpdateNumbers only after it matched, and the buttons
            // are unlocked for this session at once without re-reading the license.
            Program.UpdateNumbers(code, Program.License);
            SetRegistered(true);
            MessageBox.Show("注册成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btn_standard_Click(object sender, EventArgs e)
        {
            // Each click builds a fresh window, and ShowDialog keeps the main form blocked until
            // that window closes.
            new standard().ShowDialog(this);
        }

        private void btn_dansuo_Click(object sender, EventArgs e)
        {
            new dansuo().ShowDialog(this);
        }

        private void btn_suoshui_Click(object sender, EventArgs e)
        {
            new suoshui().ShowDialog(this);
        }

        private void btn_youhua_Click(object sender, EventArgs e)
        {
            new youhua().ShowDialog(this);
        }

        private void btn_history_Click(object sender, EventArgs e)
        {
            new history().ShowDialog(this);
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
        /// Places one feature button at x 20 with a fixed 160 by 30 size. Callers step y by 40 (25,
        /// 65 … 185), which leaves 10 pixels between buttons.
        /// </summary>
        private void InitActionButton(Button but, string name, int y, string text, EventHandler handler)
        {
            but.Location = new System.Drawing.Point(20, y);
            but.Name = name;
            but.Size = new System.Drawing.Size(160, 30);
            but.Text = text;
            but.UseVisualStyleBackColor = true;
            but.Click += handler;
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_standard = new System.Windows.Forms.Button();
            this.btn_dansuo = new System.Windows.Forms.Button();
            this.btn_suoshui = new System.Windows.Forms.Button();
            this.btn_youhua = new System.Windows.Forms.Button();
            this.btn_history = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_cpucode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_license = new System.Windows.Forms.TextBox();
            this.btn_register = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_standard);
            this.groupBox1.Controls.Add(this.btn_dansuo);
            this.groupBox1.Controls.Add(this.btn_suoshui);
            this.groupBox1.Controls.Add(this.btn_youhua);
            this.groupBox1.Controls.Add(this.btn_history);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 230);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "功能";
            // 
            // function buttons
            // 
            InitActionButton(this.btn_standard, "btn_standard", 25, "标准优化", new System.EventHandler(this.btn_standard_Click));
            InitActionButton(this.btn_dansuo, "btn_dansuo", 65, "胆码缩水", new System.EventHandler(this.btn_dansuo_Click));
            InitActionButton(this.btn_suoshui, "btn_suoshui", 105, "普通缩水", new System.EventHandler(this.btn_suoshui_Click));
            InitActionButton(this.btn_youhua, "btn_youhua", 145, "智能杀码", new System.EventHandler(this.btn_youhua_Click));
            InitActionButton(this.btn_history, "btn_history", 185, "双色球历史数据", new System.EventHandler(this.btn_history_Click));
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txt_cpucode);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txt_license);
            this.groupBox2.Controls.Add(this.btn_register);
            this.groupBox2.Location = new System.Drawing.Point(224, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 230);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "软件注册";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Text = "机器码：";
            // 
            // txt_cpucode
            // 
            this.txt_cpucode.Location = new System.Drawing.Point(17, 50);
            this.txt_cpucode.Name = "txt_cpucode";
            this.txt_cpucode.ReadOnly = true;
            this.txt_cpucode.Size = new System.Drawing.Size(265, 21);
            this.txt_cpucode.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 90);
            this.label2.Name = "label2";
            this.label2.Text = "注册码：";
            // 
            // txt_license
            // 
            this.txt_license.Location = new System.Drawing.Point(17, 110);
            this.txt_license.Name = "txt_license";
            this.txt_license.Size = new System.Drawing.Size(265, 21);
            this.txt_license.TabIndex = 1;
            // 
            // btn_register
            // 
            this.btn_register.Location = new System.Drawing.Point(207, 150);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new System.Drawing.Size(75, 23);
            this.btn_register.TabIndex = 2;
            this.btn_register.Text = "注册";
            this.btn_register.UseVisualStyleBackColor = true;
            this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 254);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "双色球选号助手";
            this.Load += new System.EventHandler(this.Main_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_standard;
        private System.Windows.Forms.Button btn_dansuo;
        private System.Windows.Forms.Button btn_suoshui;
        private System.Windows.Forms.Button btn_youhua;
        private System.Windows.Forms.Button btn_history;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_cpucode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_license;
        private System.Windows.Forms.Button btn_register;
    }
}
