namespace 販売管理システム２
{
    partial class nichiji_02
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private DorvoZa.Control.FcDate fcDate1;
        private DorvoZa.Control.FcNumber fcNumber1;
        private DorvoZa.Control.FcNumber fcNumber2;
        private DorvoZa.Control.FcNumber fcNumber3;
        private DorvoZa.Control.FcNumber fcNumber7;
        private DorvoZa.Control.FcNumber fcNumber8;
        private DorvoZa.Control.FcNumber fcNumber9;
        private DorvoZa.Control.FcText fcText1;
        private DorvoZa.Control.FcText fcText2;
        private DorvoZa.Control.FcText fcText6;
        private DorvoZa.Control.FcText fcText7;
        private DorvoZa.Control.FcGrid fcGrid2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button11;

        /// <summary>
        /// Layout of 仕入処理, on the layout of 売上処理 (nichiji_01.Components.cs): header fields on the
        /// left and the supplier and staff on the right, the two-row-per-line grid, the guidance
        /// lines and totals under it and the function buttons at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.fcDate1 = new DorvoZa.Control.FcDate();
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.fcNumber2 = new DorvoZa.Control.FcNumber();
            this.fcNumber3 = new DorvoZa.Control.FcNumber();
            this.fcNumber7 = new DorvoZa.Control.FcNumber();
            this.fcNumber8 = new DorvoZa.Control.FcNumber();
            this.fcNumber9 = new DorvoZa.Control.FcNumber();
            this.fcText1 = new DorvoZa.Control.FcText();
            this.fcText2 = new DorvoZa.Control.FcText();
            this.fcText6 = new DorvoZa.Control.FcText();
            this.fcText7 = new DorvoZa.Control.FcText();
            this.fcGrid2 = new DorvoZa.Control.FcGrid();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label6
            //
            this.label6.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(64, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 27);
            this.label6.TabIndex = 1;
            this.label6.Text = "処　理　区　分";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label1
            //
            this.label1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(64, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 27);
            this.label1.TabIndex = 2;
            this.label1.Text = "伝　票　番　号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label2
            //
            this.label2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(64, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 27);
            this.label2.TabIndex = 3;
            this.label2.Text = "伝　票　区　分";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label3
            //
            this.label3.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(64, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 27);
            this.label3.TabIndex = 4;
            this.label3.Text = "処　理　日　付";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label4
            //
            this.label4.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(552, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 27);
            this.label4.TabIndex = 5;
            this.label4.Text = "仕入先コード";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label5
            //
            this.label5.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(552, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 27);
            this.label5.TabIndex = 6;
            this.label5.Text = "担　　　　 当";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label10
            //
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(613, 586);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 27);
            this.label10.TabIndex = 7;
            this.label10.Text = "合　　 計 →";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label11
            //
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(613, 615);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 27);
            this.label11.TabIndex = 8;
            this.label11.Text = "消 費 税 →";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label12
            //
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(855, 618);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 27);
            this.label12.TabIndex = 9;
            this.label12.Text = " 伝 票 計 →";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label13
            //
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1319, 27);
            this.label13.TabIndex = 10;
            this.label13.Text = "【 仕入処理 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // comboBox1
            //
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {"仕入（新規）入力", "仕入（追加）修正"});
            this.comboBox1.Location = new System.Drawing.Point(193, 40);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(196, 27);
            this.comboBox1.TabIndex = 11;
            this.comboBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            //
            // comboBox2
            //
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {" 掛仕入", " 現金仕入"});
            this.comboBox2.Location = new System.Drawing.Point(193, 110);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(196, 27);
            this.comboBox2.TabIndex = 12;
            this.comboBox2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox2_DrawItem);
            this.comboBox2.Enter += new System.EventHandler(this.comboBox2_Enter);
            //
            // fcDate1
            //
            this.fcDate1.FC_CalendarBtn = true;
            this.fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate1.FC_DefaultDate = true;
            this.fcDate1.FC_EnterMove = false;
            this.fcDate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate1.Location = new System.Drawing.Point(193, 145);
            this.fcDate1.Name = "fcDate1";
            this.fcDate1.Size = new System.Drawing.Size(175, 26);
            this.fcDate1.TabIndex = 13;
            this.fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate1.Enter += new System.EventHandler(this.fcDate1_Enter);
            this.fcDate1.Leave += new System.EventHandler(this.fcDate1_Leave);
            //
            // fcNumber1
            //
            this.fcNumber1.FC_EnterMove = true;
            this.fcNumber1.FC_NumericFormat = "########";
            this.fcNumber1.FC_Revers = true;
            this.fcNumber1.ForeColor = System.Drawing.Color.Black;
            this.fcNumber1.Location = new System.Drawing.Point(193, 76);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(134, 26);
            this.fcNumber1.TabIndex = 14;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber1.Enter += new System.EventHandler(this.fcNumber1_Enter);
            //
            // fcNumber2
            //
            this.fcNumber2.FC_EnterMove = true;
            this.fcNumber2.FC_NumericFormat = "########";
            this.fcNumber2.FC_Revers = true;
            this.fcNumber2.ForeColor = System.Drawing.Color.Black;
            this.fcNumber2.Location = new System.Drawing.Point(667, 40);
            this.fcNumber2.Name = "fcNumber2";
            this.fcNumber2.Size = new System.Drawing.Size(117, 26);
            this.fcNumber2.TabIndex = 15;
            this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber2.Enter += new System.EventHandler(this.fcNumber2_Enter);
            this.fcNumber2.Leave += new System.EventHandler(this.fcNumber2_Leave);
            //
            // fcNumber3
            //
            this.fcNumber3.FC_EnterMove = true;
            this.fcNumber3.FC_NumericFormat = "########";
            this.fcNumber3.FC_Revers = true;
            this.fcNumber3.ForeColor = System.Drawing.Color.Black;
            this.fcNumber3.Location = new System.Drawing.Point(667, 76);
            this.fcNumber3.Name = "fcNumber3";
            this.fcNumber3.Size = new System.Drawing.Size(117, 26);
            this.fcNumber3.TabIndex = 16;
            this.fcNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber3.Enter += new System.EventHandler(this.fcNumber3_Enter);
            this.fcNumber3.Leave += new System.EventHandler(this.fcNumber3_Leave);
            //
            // fcNumber7
            //
            this.fcNumber7.FC_EnterMove = true;
            this.fcNumber7.FC_NumericFormat = "###,###,###";
            this.fcNumber7.FC_Revers = true;
            this.fcNumber7.ForeColor = System.Drawing.Color.Black;
            this.fcNumber7.Location = new System.Drawing.Point(723, 584);
            this.fcNumber7.Name = "fcNumber7";
            this.fcNumber7.Size = new System.Drawing.Size(120, 26);
            this.fcNumber7.TabIndex = 17;
            this.fcNumber7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber7.Enter += new System.EventHandler(this.fcNumber7_Enter);
            //
            // fcNumber8
            //
            this.fcNumber8.FC_EnterMove = true;
            this.fcNumber8.FC_NumericFormat = "###,###,###";
            this.fcNumber8.FC_Revers = true;
            this.fcNumber8.ForeColor = System.Drawing.Color.Black;
            this.fcNumber8.Location = new System.Drawing.Point(723, 615);
            this.fcNumber8.Name = "fcNumber8";
            this.fcNumber8.Size = new System.Drawing.Size(120, 26);
            this.fcNumber8.TabIndex = 18;
            this.fcNumber8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber8.Enter += new System.EventHandler(this.fcNumber8_Enter);
            //
            // fcNumber9
            //
            this.fcNumber9.FC_EnterMove = true;
            this.fcNumber9.FC_NumericFormat = "###,###,###";
            this.fcNumber9.FC_Revers = true;
            this.fcNumber9.ForeColor = System.Drawing.Color.Black;
            this.fcNumber9.Location = new System.Drawing.Point(966, 615);
            this.fcNumber9.Name = "fcNumber9";
            this.fcNumber9.Size = new System.Drawing.Size(187, 26);
            this.fcNumber9.TabIndex = 19;
            this.fcNumber9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber9.Enter += new System.EventHandler(this.fcNumber9_Enter);
            //
            // fcText1
            //
            this.fcText1.ForeColor = System.Drawing.Color.Blue;
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(789, 40);
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(414, 26);
            this.fcText1.TabIndex = 20;
            this.fcText1.Enter += new System.EventHandler(this.fcText1_Enter);
            //
            // fcText2
            //
            this.fcText2.ForeColor = System.Drawing.Color.Blue;
            this.fcText2.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText2.Location = new System.Drawing.Point(789, 76);
            this.fcText2.Name = "fcText2";
            this.fcText2.Size = new System.Drawing.Size(414, 26);
            this.fcText2.TabIndex = 21;
            this.fcText2.Enter += new System.EventHandler(this.fcText2_Enter);
            //
            // fcText6
            //
            this.fcText6.ForeColor = System.Drawing.Color.Red;
            this.fcText6.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText6.Location = new System.Drawing.Point(64, 584);
            this.fcText6.Name = "fcText6";
            this.fcText6.Size = new System.Drawing.Size(438, 26);
            this.fcText6.TabIndex = 22;
            this.fcText6.Enter += new System.EventHandler(this.fcText6_Enter);
            //
            // fcText7
            //
            this.fcText7.ForeColor = System.Drawing.Color.Red;
            this.fcText7.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText7.Location = new System.Drawing.Point(64, 615);
            this.fcText7.Name = "fcText7";
            this.fcText7.Size = new System.Drawing.Size(439, 26);
            this.fcText7.TabIndex = 23;
            this.fcText7.Enter += new System.EventHandler(this.fcText7_Enter);
            //
            // fcGrid2
            //
            this.fcGrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid2.Location = new System.Drawing.Point(64, 225);
            this.fcGrid2.Name = "fcGrid2";
            this.fcGrid2.Size = new System.Drawing.Size(1162, 354);
            this.fcGrid2.TabIndex = 24;
            this.fcGrid2.FcGrid_MouseClick += new DorvoZa.Control.FcGrid_MouseEventHandler(this.fcGrid2_FcGrid_MouseClick);
            this.fcGrid2.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid2_FcGrid_KeyDown);
            this.fcGrid2.FcGrid_CellMove += new DorvoZa.Control.FcGrid_GridEventHandle(this.fcGrid2_FcGrid_CellMove);
            this.fcGrid2.Enter += new System.EventHandler(this.fcGrid2_Enter);
            this.fcGrid2.Leave += new System.EventHandler(this.fcGrid2_Leave);
            //
            // button1
            //
            this.button1.Location = new System.Drawing.Point(13, 666);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 36);
            this.button1.TabIndex = 25;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // button2
            //
            this.button2.Location = new System.Drawing.Point(142, 666);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(126, 36);
            this.button2.TabIndex = 26;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            //
            // button3
            //
            this.button3.Location = new System.Drawing.Point(271, 666);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(126, 36);
            this.button3.TabIndex = 27;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            //
            // button4
            //
            this.button4.Location = new System.Drawing.Point(400, 666);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(126, 36);
            this.button4.TabIndex = 28;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            //
            // button5
            //
            this.button5.Location = new System.Drawing.Point(529, 666);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(126, 36);
            this.button5.TabIndex = 29;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            //
            // button6
            //
            this.button6.Location = new System.Drawing.Point(658, 666);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(126, 36);
            this.button6.TabIndex = 30;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            //
            // button7
            //
            this.button7.Location = new System.Drawing.Point(787, 666);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(126, 36);
            this.button7.TabIndex = 31;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            //
            // button8
            //
            this.button8.Location = new System.Drawing.Point(916, 666);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(126, 36);
            this.button8.TabIndex = 32;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            //
            // button9
            //
            this.button9.Location = new System.Drawing.Point(1045, 666);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(126, 36);
            this.button9.TabIndex = 33;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            //
            // button11
            //
            this.button11.Location = new System.Drawing.Point(332, 72);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(57, 34);
            this.button11.TabIndex = 34;
            this.button11.Text = "破棄";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            //
            // nichiji_02
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1319, 717);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.fcGrid2);
            this.Controls.Add(this.fcText1);
            this.Controls.Add(this.fcText2);
            this.Controls.Add(this.fcText6);
            this.Controls.Add(this.fcText7);
            this.Controls.Add(this.fcNumber1);
            this.Controls.Add(this.fcNumber2);
            this.Controls.Add(this.fcNumber3);
            this.Controls.Add(this.fcNumber7);
            this.Controls.Add(this.fcNumber8);
            this.Controls.Add(this.fcNumber9);
            this.Controls.Add(this.fcDate1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nichiji_02";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 仕入処理 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.nichiji_02_FormClosed);
            this.Load += new System.EventHandler(this.nichiji_02_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
