namespace window
{
    partial class dansuo
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dansuo));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.button39 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox1);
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
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(264, 205);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "红球区";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(7, 172);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(252, 16);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "设置胆码(勾选此项后再选取的号码为胆码)";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(181, 133);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(75, 23);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "清空重选";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // button33
            // 
            this.button33.BackColor = System.Drawing.Color.Gainsboro;
            this.button33.Location = new System.Drawing.Point(6, 120);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(26, 19);
            this.button33.TabIndex = 0;
            this.button33.Tag = "0";
            this.button33.Text = "33";
            this.button33.UseVisualStyleBackColor = false;
            this.button33.Click += new System.EventHandler(this.button1_Click);
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.Gainsboro;
            this.button22.Location = new System.Drawing.Point(166, 70);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(26, 19);
            this.button22.TabIndex = 0;
            this.button22.Tag = "0";
            this.button22.Text = "22";
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Click += new System.EventHandler(this.button1_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.Gainsboro;
            this.button11.Location = new System.Drawing.Point(70, 45);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(26, 19);
            this.button11.TabIndex = 0;
            this.button11.Tag = "0";
            this.button11.Text = "11";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button1_Click);
            // 
            // button32
            // 
            this.button32.BackColor = System.Drawing.Color.Gainsboro;
            this.button32.Location = new System.Drawing.Point(230, 95);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(26, 19);
            this.button32.TabIndex = 0;
            this.button32.Tag = "0";
            this.button32.Text = "32";
            this.button32.UseVisualStyleBackColor = false;
            this.button32.Click += new System.EventHandler(this.button1_Click);
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.Gainsboro;
            this.button21.Location = new System.Drawing.Point(134, 70);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(26, 19);
            this.button21.TabIndex = 0;
            this.button21.Tag = "0";
            this.button21.Text = "21";
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Click += new System.EventHandler(this.button1_Click);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.Gainsboro;
            this.button10.Location = new System.Drawing.Point(38, 45);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(26, 19);
            this.button10.TabIndex = 0;
            this.button10.Tag = "0";
            this.button10.Text = "10";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button1_Click);
            // 
            // button31
            // 
            this.button31.BackColor = System.Drawing.Color.Gainsboro;
            this.button31.Location = new System.Drawing.Point(198, 95);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(26, 19);
            this.button31.TabIndex = 0;
            this.button31.Tag = "0";
            this.button31.Text = "31";
            this.button31.UseVisualStyleBackColor = false;
            this.button31.Click += new System.EventHandler(this.button1_Click);
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.Gainsboro;
            this.button20.Location = new System.Drawing.Point(102, 70);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(26, 19);
            this.button20.TabIndex = 0;
            this.button20.Tag = "0";
            this.button20.Text = "20";
            this.button20.UseVisualStyleBackColor = false;
            this.button20.Click += new System.EventHandler(this.button1_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Gainsboro;
            this.button9.Location = new System.Drawing.Point(6, 45);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(26, 19);
            this.button9.TabIndex = 0;
            this.button9.Tag = "0";
            this.button9.Text = "9";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button1_Click);
            // 
            // button30
            // 
            this.button30.BackColor = System.Drawing.Color.Gainsboro;
            this.button30.Location = new System.Drawing.Point(166, 95);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(26, 19);
            this.button30.TabIndex = 0;
            this.button30.Tag = "0";
            this.button30.Text = "30";
            this.button30.UseVisualStyleBackColor = false;
            this.button30.Click += new System.EventHandler(this.button1_Click);
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.Gainsboro;
            this.button19.Location = new System.Drawing.Point(70, 70);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(26, 19);
            this.button19.TabIndex = 0;
            this.button19.Tag = "0";
            this.button19.Text = "19";
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Click += new System.EventHandler(this.button1_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.Gainsboro;
            this.button8.Location = new System.Drawing.Point(230, 20);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(26, 19);
            this.button8.TabIndex = 0;
            this.button8.Tag = "0";
            this.button8.Text = "8";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button1_Click);
            // 
            // button29
            // 
            this.button29.BackColor = System.Drawing.Color.Gainsboro;
            this.button29.Location = new System.Drawing.Point(134, 95);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(26, 19);
            this.button29.TabIndex = 0;
            this.button29.Tag = "0";
            this.button29.Text = "29";
            this.button29.UseVisualStyleBackColor = false;
            this.button29.Click += new System.EventHandler(this.button1_Click);
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.Color.Gainsboro;
            this.button18.Location = new System.Drawing.Point(38, 70);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(26, 19);
            this.button18.TabIndex = 0;
            this.button18.Tag = "0";
            this.button18.Text = "18";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.button1_Click);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Gainsboro;
            this.button7.Location = new System.Drawing.Point(198, 20);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(26, 19);
            this.button7.TabIndex = 0;
            this.button7.Tag = "0";
            this.button7.Text = "7";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button1_Click);
            // 
            // button28
            // 
            this.button28.BackColor = System.Drawing.Color.Gainsboro;
            this.button28.Location = new System.Drawing.Point(102, 95);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(26, 19);
            this.button28.TabIndex = 0;
            this.button28.Tag = "0";
            this.button28.Text = "28";
            this.button28.UseVisualStyleBackColor = false;
            this.button28.Click += new System.EventHandler(this.button1_Click);
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.Gainsboro;
            this.button17.Location = new System.Drawing.Point(6, 70);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(26, 19);
            this.button17.TabIndex = 0;
            this.button17.Tag = "0";
            this.button17.Text = "17";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.button1_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Gainsboro;
            this.button6.Location = new System.Drawing.Point(166, 20);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(26, 19);
            this.button6.TabIndex = 0;
            this.button6.Tag = "0";
            this.button6.Text = "6";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button1_Click);
            // 
            // button27
            // 
            this.button27.BackColor = System.Drawing.Color.Gainsboro;
            this.button27.Location = new System.Drawing.Point(70, 95);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(26, 19);
            this.button27.TabIndex = 0;
            this.button27.Tag = "0";
            this.button27.Text = "27";
            this.button27.UseVisualStyleBackColor = false;
            this.button27.Click += new System.EventHandler(this.button1_Click);
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.Gainsboro;
            this.button16.Location = new System.Drawing.Point(230, 45);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(26, 19);
            this.button16.TabIndex = 0;
            this.button16.Tag = "0";
            this.button16.Text = "16";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.button1_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Gainsboro;
            this.button5.Location = new System.Drawing.Point(134, 20);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(26, 19);
            this.button5.TabIndex = 0;
            this.button5.Tag = "0";
            this.button5.Text = "5";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button1_Click);
            // 
            // button26
            // 
            this.button26.BackColor = System.Drawing.Color.Gainsboro;
            this.button26.Location = new System.Drawing.Point(38, 95);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(26, 19);
            this.button26.TabIndex = 0;
            this.button26.Tag = "0";
            this.button26.Text = "26";
            this.button26.UseVisualStyleBackColor = false;
            this.button26.Click += new System.EventHandler(this.button1_Click);
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.Gainsboro;
            this.button15.Location = new System.Drawing.Point(198, 45);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(26, 19);
            this.button15.TabIndex = 0;
            this.button15.Tag = "0";
            this.button15.Text = "15";
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Click += new System.EventHandler(this.button1_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Gainsboro;
            this.button4.Location = new System.Drawing.Point(102, 20);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(26, 19);
            this.button4.TabIndex = 0;
            this.button4.Tag = "0";
            this.button4.Text = "4";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button1_Click);
            // 
            // button25
            // 
            this.button25.BackColor = System.Drawing.Color.Gainsboro;
            this.button25.Location = new System.Drawing.Point(6, 95);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(26, 19);
            this.button25.TabIndex = 0;
            this.button25.Tag = "0";
            this.button25.Text = "25";
            this.button25.UseVisualStyleBackColor = false;
            this.button25.Click += new System.EventHandler(this.button1_Click);
            // 
            // button24
            // 
            this.button24.BackColor = System.Drawing.Color.Gainsboro;
            this.button24.Location = new System.Drawing.Point(230, 70);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(26, 19);
            this.button24.TabIndex = 0;
            this.button24.Tag = "0";
            this.button24.Text = "24";
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Click += new System.EventHandler(this.button1_Click);
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.Gainsboro;
            this.button14.Location = new System.Drawing.Point(166, 45);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(26, 19);
            this.button14.TabIndex = 0;
            this.button14.Tag = "0";
            this.button14.Text = "14";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button1_Click);
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.Gainsboro;
            this.button13.Location = new System.Drawing.Point(134, 45);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(26, 19);
            this.button13.TabIndex = 0;
            this.button13.Tag = "0";
            this.button13.Text = "13";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button1_Click);
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.Gainsboro;
            this.button23.Location = new System.Drawing.Point(198, 70);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(26, 19);
            this.button23.TabIndex = 0;
            this.button23.Tag = "0";
            this.button23.Text = "23";
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Gainsboro;
            this.button3.Location = new System.Drawing.Point(70, 20);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(26, 19);
            this.button3.TabIndex = 0;
            this.button3.Tag = "0";
            this.button3.Text = "3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button1_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.Gainsboro;
            this.button12.Location = new System.Drawing.Point(102, 45);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(26, 19);
            this.button12.TabIndex = 0;
            this.button12.Tag = "0";
            this.button12.Text = "12";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Gainsboro;
            this.button2.Location = new System.Drawing.Point(38, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(26, 19);
            this.button2.TabIndex = 0;
            this.button2.Tag = "0";
            this.button2.Text = "2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.Location = new System.Drawing.Point(6, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(26, 19);
            this.button1.TabIndex = 0;
            this.button1.Tag = "0";
            this.button1.Text = "1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.groupBox1.Location = new System.Drawing.Point(12, 227);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 128);
            this.groupBox1.TabIndex = 4;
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
            // but_button11
            // 
            this.but_button11.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button11.Location = new System.Drawing.Point(183, 45);
            this.but_button11.Name = "but_button11";
            this.but_button11.Size = new System.Drawing.Size(26, 19);
            this.but_button11.TabIndex = 0;
            this.but_button11.Tag = "0";
            this.but_button11.Text = "11";
            this.but_button11.UseVisualStyleBackColor = false;
            this.but_button11.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button10
            // 
            this.but_button10.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button10.Location = new System.Drawing.Point(137, 45);
            this.but_button10.Name = "but_button10";
            this.but_button10.Size = new System.Drawing.Size(26, 19);
            this.but_button10.TabIndex = 0;
            this.but_button10.Tag = "0";
            this.but_button10.Text = "10";
            this.but_button10.UseVisualStyleBackColor = false;
            this.but_button10.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button9
            // 
            this.but_button9.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button9.Location = new System.Drawing.Point(93, 45);
            this.but_button9.Name = "but_button9";
            this.but_button9.Size = new System.Drawing.Size(26, 19);
            this.but_button9.TabIndex = 0;
            this.but_button9.Tag = "0";
            this.but_button9.Text = "9";
            this.but_button9.UseVisualStyleBackColor = false;
            this.but_button9.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button8
            // 
            this.but_button8.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button8.Location = new System.Drawing.Point(49, 45);
            this.but_button8.Name = "but_button8";
            this.but_button8.Size = new System.Drawing.Size(26, 19);
            this.but_button8.TabIndex = 0;
            this.but_button8.Tag = "0";
            this.but_button8.Text = "8";
            this.but_button8.UseVisualStyleBackColor = false;
            this.but_button8.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button7
            // 
            this.but_button7.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button7.Location = new System.Drawing.Point(6, 45);
            this.but_button7.Name = "but_button7";
            this.but_button7.Size = new System.Drawing.Size(26, 19);
            this.but_button7.TabIndex = 0;
            this.but_button7.Tag = "0";
            this.but_button7.Text = "7";
            this.but_button7.UseVisualStyleBackColor = false;
            this.but_button7.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button6
            // 
            this.but_button6.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button6.Location = new System.Drawing.Point(226, 20);
            this.but_button6.Name = "but_button6";
            this.but_button6.Size = new System.Drawing.Size(26, 19);
            this.but_button6.TabIndex = 0;
            this.but_button6.Tag = "0";
            this.but_button6.Text = "6";
            this.but_button6.UseVisualStyleBackColor = false;
            this.but_button6.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button16
            // 
            this.but_button16.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button16.Location = new System.Drawing.Point(137, 70);
            this.but_button16.Name = "but_button16";
            this.but_button16.Size = new System.Drawing.Size(26, 19);
            this.but_button16.TabIndex = 0;
            this.but_button16.Tag = "0";
            this.but_button16.Text = "16";
            this.but_button16.UseVisualStyleBackColor = false;
            this.but_button16.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button5
            // 
            this.but_button5.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button5.Location = new System.Drawing.Point(183, 20);
            this.but_button5.Name = "but_button5";
            this.but_button5.Size = new System.Drawing.Size(26, 19);
            this.but_button5.TabIndex = 0;
            this.but_button5.Tag = "0";
            this.but_button5.Text = "5";
            this.but_button5.UseVisualStyleBackColor = false;
            this.but_button5.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button15
            // 
            this.but_button15.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button15.Location = new System.Drawing.Point(93, 70);
            this.but_button15.Name = "but_button15";
            this.but_button15.Size = new System.Drawing.Size(26, 19);
            this.but_button15.TabIndex = 0;
            this.but_button15.Tag = "0";
            this.but_button15.Text = "15";
            this.but_button15.UseVisualStyleBackColor = false;
            this.but_button15.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button4
            // 
            this.but_button4.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button4.Location = new System.Drawing.Point(137, 20);
            this.but_button4.Name = "but_button4";
            this.but_button4.Size = new System.Drawing.Size(26, 19);
            this.but_button4.TabIndex = 0;
            this.but_button4.Tag = "0";
            this.but_button4.Text = "4";
            this.but_button4.UseVisualStyleBackColor = false;
            this.but_button4.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button14
            // 
            this.but_button14.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button14.Location = new System.Drawing.Point(49, 70);
            this.but_button14.Name = "but_button14";
            this.but_button14.Size = new System.Drawing.Size(26, 19);
            this.but_button14.TabIndex = 0;
            this.but_button14.Tag = "0";
            this.but_button14.Text = "14";
            this.but_button14.UseVisualStyleBackColor = false;
            this.but_button14.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button13
            // 
            this.but_button13.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button13.Location = new System.Drawing.Point(6, 70);
            this.but_button13.Name = "but_button13";
            this.but_button13.Size = new System.Drawing.Size(26, 19);
            this.but_button13.TabIndex = 0;
            this.but_button13.Tag = "0";
            this.but_button13.Text = "13";
            this.but_button13.UseVisualStyleBackColor = false;
            this.but_button13.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button3
            // 
            this.but_button3.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button3.Location = new System.Drawing.Point(93, 20);
            this.but_button3.Name = "but_button3";
            this.but_button3.Size = new System.Drawing.Size(26, 19);
            this.but_button3.TabIndex = 0;
            this.but_button3.Tag = "0";
            this.but_button3.Text = "3";
            this.but_button3.UseVisualStyleBackColor = false;
            this.but_button3.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button12
            // 
            this.but_button12.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button12.Location = new System.Drawing.Point(226, 45);
            this.but_button12.Name = "but_button12";
            this.but_button12.Size = new System.Drawing.Size(26, 19);
            this.but_button12.TabIndex = 0;
            this.but_button12.Tag = "0";
            this.but_button12.Text = "12";
            this.but_button12.UseVisualStyleBackColor = false;
            this.but_button12.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button2
            // 
            this.but_button2.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button2.Location = new System.Drawing.Point(49, 20);
            this.but_button2.Name = "but_button2";
            this.but_button2.Size = new System.Drawing.Size(26, 19);
            this.but_button2.TabIndex = 0;
            this.but_button2.Tag = "0";
            this.but_button2.Text = "2";
            this.but_button2.UseVisualStyleBackColor = false;
            this.but_button2.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // but_button1
            // 
            this.but_button1.BackColor = System.Drawing.Color.Gainsboro;
            this.but_button1.Location = new System.Drawing.Point(6, 20);
            this.but_button1.Name = "but_button1";
            this.but_button1.Size = new System.Drawing.Size(26, 19);
            this.but_button1.TabIndex = 0;
            this.but_button1.Tag = "0";
            this.but_button1.Text = "1";
            this.but_button1.UseVisualStyleBackColor = false;
            this.but_button1.Click += new System.EventHandler(this.but_button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(282, 18);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(499, 293);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(400, 330);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(53, 16);
            this.radioButton3.TabIndex = 8;
            this.radioButton3.Text = "保4型";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(341, 329);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(53, 16);
            this.radioButton2.TabIndex = 7;
            this.radioButton2.Text = "保5型";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(282, 329);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(53, 16);
            this.radioButton1.TabIndex = 6;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "保6型";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(706, 326);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(75, 23);
            this.button39.TabIndex = 11;
            this.button39.Text = "清除";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(621, 327);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(75, 23);
            this.button40.TabIndex = 12;
            this.button40.Text = "导出";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(540, 327);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(75, 23);
            this.button38.TabIndex = 9;
            this.button38.Text = "缩水";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(459, 327);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(75, 23);
            this.button34.TabIndex = 10;
            this.button34.Text = "初始化";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            // 
            // dansuo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 368);
            this.Controls.Add(this.button39);
            this.Controls.Add(this.button40);
            this.Controls.Add(this.button38);
            this.Controls.Add(this.button34);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "dansuo";
            this.Text = "胆码缩水";
            this.Load += new System.EventHandler(this.dansuo_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private System.Windows.Forms.CheckBox checkBox1;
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
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button34;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
