/*
 * Creates and lays out the sales form's controls, then hooks their events to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    //日次処理１
    public partial class nichiji_01 : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label6 = new System.Windows.Forms.Label();
            comboBox1 = new System.Windows.Forms.ComboBox();
            fcNumber1 = new DorvoZa.Control.FcNumber();
            label1 = new System.Windows.Forms.Label();
            comboBox2 = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            fcDate1 = new DorvoZa.Control.FcDate();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            fcNumber2 = new DorvoZa.Control.FcNumber();
            fcText2 = new DorvoZa.Control.FcText();
            fcText1 = new DorvoZa.Control.FcText();
            fcNumber3 = new DorvoZa.Control.FcNumber();
            label5 = new System.Windows.Forms.Label();
            fcNumber4 = new DorvoZa.Control.FcNumber();
            label7 = new System.Windows.Forms.Label();
            fcText3 = new DorvoZa.Control.FcText();
            fcNumber5 = new DorvoZa.Control.FcNumber();
            label8 = new System.Windows.Forms.Label();
            fcText4 = new DorvoZa.Control.FcText();
            fcNumber6 = new DorvoZa.Control.FcNumber();
            label9 = new System.Windows.Forms.Label();
            fcText5 = new DorvoZa.Control.FcText();
            fcGrid1 = new DorvoZa.Control.FcGrid();
            fcGrid2 = new DorvoZa.Control.FcGrid();
            fcText6 = new DorvoZa.Control.FcText();
            fcText7 = new DorvoZa.Control.FcText();
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            button6 = new System.Windows.Forms.Button();
            button7 = new System.Windows.Forms.Button();
            button8 = new System.Windows.Forms.Button();
            button9 = new System.Windows.Forms.Button();
            button10 = new System.Windows.Forms.Button();
            fcNumber7 = new DorvoZa.Control.FcNumber();
            fcNumber8 = new DorvoZa.Control.FcNumber();
            fcNumber9 = new DorvoZa.Control.FcNumber();
            fcNumber10 = new DorvoZa.Control.FcNumber();
            fcNumber11 = new DorvoZa.Control.FcNumber();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            button11 = new System.Windows.Forms.Button();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            fcDate2 = new DorvoZa.Control.FcDate();
            label15 = new System.Windows.Forms.Label();
            fcText8 = new DorvoZa.Control.FcText();
            fcNumber12 = new DorvoZa.Control.FcNumber();
            button12 = new System.Windows.Forms.Button();
            SuspendLayout();
            //
            // label6
            //
            label6.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            label6.ForeColor = System.Drawing.Color.Black;
            label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label6.Location = new System.Drawing.Point(64, 40);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(128, 27);
            label6.TabIndex = 18;
            label6.Text = "処　理　区　分";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // comboBox1
            //
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {"売上（新規）入力", "売上（追加）修正", "見積書"});
            comboBox1.Location = new System.Drawing.Point(193, 40);
            comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(196, 27);
            comboBox1.TabIndex = 19;
            comboBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBox1_DrawItem);
            comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox1_SelectedIndexChanged);
            comboBox1.DropDownClosed += new System.EventHandler(comboBox1_DropDownClosed);
            comboBox1.Enter += new System.EventHandler(comboBox1_Enter);
            comboBox1.Leave += new System.EventHandler(comboBox1_Leave);
            //
            // fcNumber1
            //
            fcNumber1.FC_CalcBtn = false;
            fcNumber1.FC_EnterMove = true;
            fcNumber1.FC_EventBtn = false;
            fcNumber1.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber1.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber1.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber1.FC_NullInfoDisp = false;
            fcNumber1.FC_NullInfoText = "入力してください。";
            fcNumber1.FC_NumericFormat = "########";
            fcNumber1.FC_PlusDisp = false;
            fcNumber1.FC_Revers = true;
            fcNumber1.FC_ZeroDisp = false;
            fcNumber1.ForeColor = System.Drawing.Color.Black;
            fcNumber1.Location = new System.Drawing.Point(193, 76);
            fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber1.Name = "fcNumber1";
            fcNumber1.Size = new System.Drawing.Size(134, 26);
            fcNumber1.TabIndex = 20;
            fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber1.ValueNumber = 0;
            fcNumber1.ValueNumberInt = 0;
            fcNumber1.Enter += new System.EventHandler(fcNumber1_Enter);
            //
            // label1
            //
            label1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label1.Location = new System.Drawing.Point(64, 76);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(128, 27);
            label1.TabIndex = 21;
            label1.Text = "伝　票　番　号";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // comboBox2
            //
            comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox2.FormattingEnabled = true;
            comboBox2.Items.AddRange(new object[] {"掛売上", "現金売上", "見積もり"});
            comboBox2.Location = new System.Drawing.Point(193, 110);
            comboBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(134, 27);
            comboBox2.TabIndex = 23;
            comboBox2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBox2_DrawItem);
            comboBox2.Enter += new System.EventHandler(comboBox2_Enter);
            comboBox2.Leave += new System.EventHandler(comboBox2_Leave);
            //
            // label2
            //
            label2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            label2.ForeColor = System.Drawing.Color.Black;
            label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label2.Location = new System.Drawing.Point(64, 110);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(128, 27);
            label2.TabIndex = 22;
            label2.Text = "伝　票　区　分";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // fcDate1
            //
            fcDate1.FC_CalendarBtn = true;
            fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            fcDate1.FC_DateFormatCustom = "";
            fcDate1.FC_DefaultDate = true;
            fcDate1.FC_EnterMove = false;
            fcDate1.FC_EventBtn = false;
            fcDate1.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            fcDate1.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            fcDate1.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            fcDate1.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            fcDate1.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            fcDate1.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            fcDate1.FC_UpDownEnable = true;
            fcDate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            fcDate1.Location = new System.Drawing.Point(193, 145);
            fcDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcDate1.Name = "fcDate1";
            fcDate1.Size = new System.Drawing.Size(175, 26);
            fcDate1.TabIndex = 62;
            fcDate1.Text = "令和 06年11月29日";
            fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            fcDate1.ValueDateTime = new DateTime(2024, 11, 29, 0, 0, 0, 0);
            fcDate1.ValueNumberDate = 20241129;
            fcDate1.ValueNumberDateTime = 20241129000000L;
            fcDate1.ValueNumberTime = 0;
            fcDate1.Enter += new System.EventHandler(fcDate1_Enter);
            fcDate1.Leave += new System.EventHandler(fcDate1_Leave);
            //
            // label3
            //
            label3.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            label3.ForeColor = System.Drawing.Color.Black;
            label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label3.Location = new System.Drawing.Point(64, 145);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(128, 27);
            label3.TabIndex = 63;
            label3.Text = "処　理　日　付";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label4
            //
            label4.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            label4.ForeColor = System.Drawing.Color.Black;
            label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label4.Location = new System.Drawing.Point(552, 40);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(112, 27);
            label4.TabIndex = 64;
            label4.Text = "得意先コード";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // fcNumber2
            //
            fcNumber2.FC_CalcBtn = false;
            fcNumber2.FC_EnterMove = true;
            fcNumber2.FC_EventBtn = false;
            fcNumber2.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber2.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber2.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber2.FC_NullInfoDisp = false;
            fcNumber2.FC_NullInfoText = "入力してください。";
            fcNumber2.FC_NumericFormat = "########";
            fcNumber2.FC_PlusDisp = false;
            fcNumber2.FC_Revers = true;
            fcNumber2.FC_ZeroDisp = false;
            fcNumber2.ForeColor = System.Drawing.Color.Black;
            fcNumber2.Location = new System.Drawing.Point(667, 40);
            fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber2.Name = "fcNumber2";
            fcNumber2.Size = new System.Drawing.Size(117, 26);
            fcNumber2.TabIndex = 65;
            fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber2.ValueNumber = 0;
            fcNumber2.ValueNumberInt = 0;
            fcNumber2.Enter += new System.EventHandler(fcNumber2_Enter);
            fcNumber2.Leave += new System.EventHandler(fcNumber2_Leave);
            //
            // fcText2
            //
            fcText2.ForeColor = System.Drawing.Color.Blue;
            fcText2.ImeMode = System.Windows.Forms.ImeMode.On;
            fcText2.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            fcText2.Location = new System.Drawing.Point(789, 76);
            fcText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText2.MaxByteLength = 32;
            fcText2.MaxLength = 16;
            fcText2.Name = "fcText2";
            fcText2.Size = new System.Drawing.Size(414, 26);
            fcText2.TabIndex = 66;
            fcText2.Enter += new System.EventHandler(fcText2_Enter);
            //
            // fcText1
            //
            fcText1.ForeColor = System.Drawing.Color.Blue;
            fcText1.ImeMode = System.Windows.Forms.ImeMode.On;
            fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            fcText1.Location = new System.Drawing.Point(789, 40);
            fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText1.MaxByteLength = 32;
            fcText1.MaxLength = 16;
            fcText1.Name = "fcText1";
            fcText1.Size = new System.Drawing.Size(414, 26);
            fcText1.TabIndex = 69;
            fcText1.Enter += new System.EventHandler(fcText1_Enter);
            //
            // fcNumber3
            //
            fcNumber3.FC_CalcBtn = false;
            fcNumber3.FC_EnterMove = true;
            fcNumber3.FC_EventBtn = false;
            fcNumber3.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber3.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber3.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber3.FC_NullInfoDisp = false;
            fcNumber3.FC_NullInfoText = "入力してください。";
            fcNumber3.FC_NumericFormat = "########";
            fcNumber3.FC_PlusDisp = false;
            fcNumber3.FC_Revers = true;
            fcNumber3.FC_ZeroDisp = false;
            fcNumber3.ForeColor = System.Drawing.Color.Black;
            fcNumber3.Location = new System.Drawing.Point(667, 76);
            fcNumber3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber3.Name = "fcNumber3";
            fcNumber3.Size = new System.Drawing.Size(117, 26);
            fcNumber3.TabIndex = 68;
            fcNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber3.ValueNumber = 0;
            fcNumber3.ValueNumberInt = 0;
            fcNumber3.Enter += new System.EventHandler(fcNumber3_Enter);
            fcNumber3.Leave += new System.EventHandler(fcNumber3_Leave);
            //
            // label5
            //
            label5.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            label5.ForeColor = System.Drawing.Color.Black;
            label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label5.Location = new System.Drawing.Point(552, 76);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(112, 27);
            label5.TabIndex = 67;
            label5.Text = "請求先コード";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // fcNumber4
            //
            fcNumber4.FC_CalcBtn = false;
            fcNumber4.FC_EnterMove = true;
            fcNumber4.FC_EventBtn = false;
            fcNumber4.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber4.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber4.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber4.FC_NullInfoDisp = false;
            fcNumber4.FC_NullInfoText = "入力してください。";
            fcNumber4.FC_NumericFormat = "########";
            fcNumber4.FC_PlusDisp = false;
            fcNumber4.FC_Revers = true;
            fcNumber4.FC_ZeroDisp = false;
            fcNumber4.ForeColor = System.Drawing.Color.Black;
            fcNumber4.Location = new System.Drawing.Point(667, 110);
            fcNumber4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber4.Name = "fcNumber4";
            fcNumber4.Size = new System.Drawing.Size(117, 26);
            fcNumber4.TabIndex = 72;
            fcNumber4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber4.ValueNumber = 0;
            fcNumber4.ValueNumberInt = 0;
            fcNumber4.Enter += new System.EventHandler(fcNumber4_Enter);
            fcNumber4.Leave += new System.EventHandler(fcNumber4_Leave);
            //
            // label7
            //
            label7.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            label7.ForeColor = System.Drawing.Color.Black;
            label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label7.Location = new System.Drawing.Point(552, 110);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(112, 27);
            label7.TabIndex = 71;
            label7.Text = "納 品 場 所";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // fcText3
            //
            fcText3.ForeColor = System.Drawing.Color.Blue;
            fcText3.ImeMode = System.Windows.Forms.ImeMode.On;
            fcText3.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            fcText3.Location = new System.Drawing.Point(789, 110);
            fcText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText3.MaxByteLength = 32;
            fcText3.MaxLength = 16;
            fcText3.Name = "fcText3";
            fcText3.Size = new System.Drawing.Size(414, 26);
            fcText3.TabIndex = 70;
            fcText3.Enter += new System.EventHandler(fcText3_Enter);
            //
            // fcNumber5
            //
            fcNumber5.FC_CalcBtn = false;
            fcNumber5.FC_EnterMove = true;
            fcNumber5.FC_EventBtn = false;
            fcNumber5.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber5.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber5.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber5.FC_NullInfoDisp = false;
            fcNumber5.FC_NullInfoText = "入力してください。";
            fcNumber5.FC_NumericFormat = "########";
            fcNumber5.FC_PlusDisp = false;
            fcNumber5.FC_Revers = true;
            fcNumber5.FC_ZeroDisp = false;
            fcNumber5.ForeColor = System.Drawing.Color.Black;
            fcNumber5.Location = new System.Drawing.Point(667, 145);
            fcNumber5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber5.Name = "fcNumber5";
            fcNumber5.Size = new System.Drawing.Size(117, 26);
            fcNumber5.TabIndex = 75;
            fcNumber5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber5.ValueNumber = 0;
            fcNumber5.ValueNumberInt = 0;
            fcNumber5.Enter += new System.EventHandler(fcNumber5_Enter);
            fcNumber5.Leave += new System.EventHandler(fcNumber5_Leave);
            //
            // label8
            //
            label8.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            label8.ForeColor = System.Drawing.Color.Black;
            label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label8.Location = new System.Drawing.Point(552, 145);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(112, 27);
            label8.TabIndex = 74;
            label8.Text = "地\u3000\u3000\u3000 \u3000区";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // fcText4
            //
            fcText4.ForeColor = System.Drawing.Color.Blue;
            fcText4.ImeMode = System.Windows.Forms.ImeMode.On;
            fcText4.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            fcText4.Location = new System.Drawing.Point(789, 145);
            fcText4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText4.MaxByteLength = 32;
            fcText4.MaxLength = 16;
            fcText4.Name = "fcText4";
            fcText4.Size = new System.Drawing.Size(414, 26);
            fcText4.TabIndex = 73;
            fcText4.Enter += new System.EventHandler(fcText4_Enter);
            //
            // fcNumber6
            //
            fcNumber6.FC_CalcBtn = false;
            fcNumber6.FC_EnterMove = true;
            fcNumber6.FC_EventBtn = false;
            fcNumber6.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber6.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber6.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber6.FC_NullInfoDisp = false;
            fcNumber6.FC_NullInfoText = "入力してください。";
            fcNumber6.FC_NumericFormat = "########";
            fcNumber6.FC_PlusDisp = false;
            fcNumber6.FC_Revers = true;
            fcNumber6.FC_ZeroDisp = false;
            fcNumber6.ForeColor = System.Drawing.Color.Black;
            fcNumber6.Location = new System.Drawing.Point(667, 177);
            fcNumber6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber6.Name = "fcNumber6";
            fcNumber6.Size = new System.Drawing.Size(117, 26);
            fcNumber6.TabIndex = 78;
            fcNumber6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber6.ValueNumber = 0;
            fcNumber6.ValueNumberInt = 0;
            fcNumber6.Enter += new System.EventHandler(fcNumber6_Enter);
            fcNumber6.Leave += new System.EventHandler(fcNumber6_Leave);
            //
            // label9
            //
            label9.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            label9.ForeColor = System.Drawing.Color.Black;
            label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label9.Location = new System.Drawing.Point(552, 177);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(112, 27);
            label9.TabIndex = 77;
            label9.Text = "担\u3000\u3000\u3000\u3000 当";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // fcText5
            //
            fcText5.ForeColor = System.Drawing.Color.Blue;
            fcText5.ImeMode = System.Windows.Forms.ImeMode.On;
            fcText5.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            fcText5.Location = new System.Drawing.Point(789, 177);
            fcText5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText5.MaxByteLength = 32;
            fcText5.MaxLength = 16;
            fcText5.Name = "fcText5";
            fcText5.Size = new System.Drawing.Size(414, 26);
            fcText5.TabIndex = 76;
            fcText5.Enter += new System.EventHandler(fcText5_Enter);
            //
            // fcGrid1
            //
            fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            fcGrid1.Location = new System.Drawing.Point(64, 225);
            fcGrid1.Margin = new System.Windows.Forms.Padding(180, 58, 180, 58);
            fcGrid1.Name = "fcGrid1";
            fcGrid1.Size = new System.Drawing.Size(1144, 53);
            fcGrid1.TabIndex = 79;
            //
            // fcGrid2
            //
            fcGrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            fcGrid2.Location = new System.Drawing.Point(64, 276);
            fcGrid2.Margin = new System.Windows.Forms.Padding(180, 58, 180, 58);
            fcGrid2.Name = "fcGrid2";
            fcGrid2.Size = new System.Drawing.Size(1162, 303);
            fcGrid2.TabIndex = 80;
            fcGrid2.FcGrid_MouseClick += new DorvoZa.Control.FcGrid_MouseEventHandler(fcGrid2_FcGrid_MouseClick);
            fcGrid2.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(fcGrid2_FcGrid_KeyDown);
            fcGrid2.FcGrid_CellMove += new DorvoZa.Control.FcGrid_GridEventHandle(fcGrid2_FcGrid_CellMove);
            fcGrid2.Enter += new System.EventHandler(fcGrid2_Enter);
            fcGrid2.Leave += new System.EventHandler(fcGrid2_Leave);
            //
            // fcText6
            //
            fcText6.ForeColor = System.Drawing.Color.Red;
            fcText6.ImeMode = System.Windows.Forms.ImeMode.On;
            fcText6.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            fcText6.Location = new System.Drawing.Point(64, 584);
            fcText6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText6.MaxByteLength = 32;
            fcText6.MaxLength = 16;
            fcText6.Name = "fcText6";
            fcText6.Size = new System.Drawing.Size(438, 26);
            fcText6.TabIndex = 81;
            fcText6.Enter += new System.EventHandler(fcText6_Enter);
            //
            // fcText7
            //
            fcText7.ForeColor = System.Drawing.Color.Red;
            fcText7.ImeMode = System.Windows.Forms.ImeMode.On;
            fcText7.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            fcText7.Location = new System.Drawing.Point(64, 615);
            fcText7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText7.MaxByteLength = 32;
            fcText7.MaxLength = 16;
            fcText7.Name = "fcText7";
            fcText7.Size = new System.Drawing.Size(439, 26);
            fcText7.TabIndex = 82;
            fcText7.Enter += new System.EventHandler(fcText7_Enter);
            //
            // button1
            //
            button1.Location = new System.Drawing.Point(13, 666);
            button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(126, 36);
            button1.TabIndex = 83;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            //
            // button2
            //
            button2.Location = new System.Drawing.Point(142, 666);
            button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(126, 36);
            button2.TabIndex = 84;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            //
            // button3
            //
            button3.Location = new System.Drawing.Point(271, 666);
            button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(126, 36);
            button3.TabIndex = 85;
            button3.UseVisualStyleBackColor = true;
            button3.Click += new System.EventHandler(button3_Click);
            //
            // button4
            //
            button4.Location = new System.Drawing.Point(400, 666);
            button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(126, 36);
            button4.TabIndex = 86;
            button4.UseVisualStyleBackColor = true;
            button4.Click += new System.EventHandler(button4_Click);
            //
            // button5
            //
            button5.Location = new System.Drawing.Point(529, 666);
            button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(126, 36);
            button5.TabIndex = 87;
            button5.UseVisualStyleBackColor = true;
            button5.Click += new System.EventHandler(button5_Click);
            //
            // button6
            //
            button6.Location = new System.Drawing.Point(658, 666);
            button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(126, 36);
            button6.TabIndex = 88;
            button6.UseVisualStyleBackColor = true;
            button6.Click += new System.EventHandler(button6_Click);
            //
            // button7
            //
            button7.Location = new System.Drawing.Point(787, 666);
            button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button7.Name = "button7";
            button7.Size = new System.Drawing.Size(126, 36);
            button7.TabIndex = 89;
            button7.UseVisualStyleBackColor = true;
            button7.Click += new System.EventHandler(button7_Click);
            //
            // button8
            //
            button8.Location = new System.Drawing.Point(916, 666);
            button8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button8.Name = "button8";
            button8.Size = new System.Drawing.Size(126, 36);
            button8.TabIndex = 90;
            button8.UseVisualStyleBackColor = true;
            button8.Click += new System.EventHandler(button8_Click);
            //
            // button9
            //
            button9.Location = new System.Drawing.Point(1045, 666);
            button9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button9.Name = "button9";
            button9.Size = new System.Drawing.Size(126, 36);
            button9.TabIndex = 91;
            button9.UseVisualStyleBackColor = true;
            button9.Click += new System.EventHandler(button9_Click);
            //
            // button10
            //
            button10.Location = new System.Drawing.Point(1174, 666);
            button10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button10.Name = "button10";
            button10.Size = new System.Drawing.Size(126, 36);
            button10.TabIndex = 92;
            button10.UseVisualStyleBackColor = true;
            button10.Click += new System.EventHandler(button10_Click);
            //
            // fcNumber7
            //
            fcNumber7.FC_CalcBtn = false;
            fcNumber7.FC_EnterMove = true;
            fcNumber7.FC_EventBtn = false;
            fcNumber7.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber7.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber7.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber7.FC_NullInfoDisp = false;
            fcNumber7.FC_NullInfoText = "入力してください。";
            fcNumber7.FC_NumericFormat = "###,###,###";
            fcNumber7.FC_PlusDisp = false;
            fcNumber7.FC_Revers = true;
            fcNumber7.FC_ZeroDisp = false;
            fcNumber7.ForeColor = System.Drawing.Color.Black;
            fcNumber7.Location = new System.Drawing.Point(723, 584);
            fcNumber7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber7.Name = "fcNumber7";
            fcNumber7.Size = new System.Drawing.Size(120, 26);
            fcNumber7.TabIndex = 93;
            fcNumber7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber7.ValueNumber = 0;
            fcNumber7.ValueNumberInt = 0;
            fcNumber7.Enter += new System.EventHandler(fcNumber7_Enter);
            //
            // fcNumber8
            //
            fcNumber8.FC_CalcBtn = false;
            fcNumber8.FC_EnterMove = true;
            fcNumber8.FC_EventBtn = false;
            fcNumber8.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber8.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber8.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber8.FC_NullInfoDisp = false;
            fcNumber8.FC_NullInfoText = "入力してください。";
            fcNumber8.FC_NumericFormat = "###,###,###";
            fcNumber8.FC_PlusDisp = false;
            fcNumber8.FC_Revers = true;
            fcNumber8.FC_ZeroDisp = false;
            fcNumber8.ForeColor = System.Drawing.Color.Black;
            fcNumber8.Location = new System.Drawing.Point(723, 615);
            fcNumber8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber8.Name = "fcNumber8";
            fcNumber8.Size = new System.Drawing.Size(120, 26);
            fcNumber8.TabIndex = 94;
            fcNumber8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber8.ValueNumber = 0;
            fcNumber8.ValueNumberInt = 0;
            fcNumber8.Enter += new System.EventHandler(fcNumber8_Enter);
            //
            // fcNumber9
            //
            fcNumber9.FC_CalcBtn = false;
            fcNumber9.FC_EnterMove = true;
            fcNumber9.FC_EventBtn = false;
            fcNumber9.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber9.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber9.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber9.FC_NullInfoDisp = false;
            fcNumber9.FC_NullInfoText = "入力してください。";
            fcNumber9.FC_NumericFormat = "###,###,###";
            fcNumber9.FC_PlusDisp = false;
            fcNumber9.FC_Revers = true;
            fcNumber9.FC_ZeroDisp = false;
            fcNumber9.ForeColor = System.Drawing.Color.Black;
            fcNumber9.Location = new System.Drawing.Point(844, 584);
            fcNumber9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber9.Name = "fcNumber9";
            fcNumber9.Size = new System.Drawing.Size(120, 26);
            fcNumber9.TabIndex = 95;
            fcNumber9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber9.ValueNumber = 0;
            fcNumber9.ValueNumberInt = 0;
            fcNumber9.Enter += new System.EventHandler(fcNumber9_Enter);
            //
            // fcNumber10
            //
            fcNumber10.FC_CalcBtn = false;
            fcNumber10.FC_EnterMove = true;
            fcNumber10.FC_EventBtn = false;
            fcNumber10.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber10.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber10.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber10.FC_NullInfoDisp = false;
            fcNumber10.FC_NullInfoText = "入力してください。";
            fcNumber10.FC_NumericFormat = "###,###,###";
            fcNumber10.FC_PlusDisp = false;
            fcNumber10.FC_Revers = true;
            fcNumber10.FC_ZeroDisp = false;
            fcNumber10.ForeColor = System.Drawing.Color.Black;
            fcNumber10.Location = new System.Drawing.Point(966, 585);
            fcNumber10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber10.Name = "fcNumber10";
            fcNumber10.Size = new System.Drawing.Size(187, 26);
            fcNumber10.TabIndex = 96;
            fcNumber10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber10.ValueNumber = 0;
            fcNumber10.ValueNumberInt = 0;
            fcNumber10.Enter += new System.EventHandler(fcNumber10_Enter);
            //
            // fcNumber11
            //
            fcNumber11.FC_CalcBtn = false;
            fcNumber11.FC_EnterMove = true;
            fcNumber11.FC_EventBtn = false;
            fcNumber11.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber11.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber11.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber11.FC_NullInfoDisp = false;
            fcNumber11.FC_NullInfoText = "入力してください。";
            fcNumber11.FC_NumericFormat = "###,###,###";
            fcNumber11.FC_PlusDisp = false;
            fcNumber11.FC_Revers = true;
            fcNumber11.FC_ZeroDisp = false;
            fcNumber11.ForeColor = System.Drawing.Color.Black;
            fcNumber11.Location = new System.Drawing.Point(967, 615);
            fcNumber11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber11.Name = "fcNumber11";
            fcNumber11.Size = new System.Drawing.Size(186, 26);
            fcNumber11.TabIndex = 97;
            fcNumber11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber11.ValueNumber = 0;
            fcNumber11.ValueNumberInt = 0;
            fcNumber11.Enter += new System.EventHandler(fcNumber11_Enter);
            //
            // label10
            //
            label10.ForeColor = System.Drawing.Color.Blue;
            label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label10.Location = new System.Drawing.Point(613, 586);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(107, 27);
            label10.TabIndex = 98;
            label10.Text = "合　　 計 →";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label11
            //
            label11.ForeColor = System.Drawing.Color.Blue;
            label11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label11.Location = new System.Drawing.Point(613, 615);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(107, 27);
            label11.TabIndex = 99;
            label11.Text = "消 費 税 →";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label12
            //
            label12.ForeColor = System.Drawing.Color.Blue;
            label12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label12.Location = new System.Drawing.Point(855, 618);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(107, 27);
            label12.TabIndex = 100;
            label12.Text = " 伝 票 計 →";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // button11
            //
            button11.Location = new System.Drawing.Point(332, 72);
            button11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button11.Name = "button11";
            button11.Size = new System.Drawing.Size(57, 34);
            button11.TabIndex = 101;
            button11.Text = "破棄";
            button11.UseVisualStyleBackColor = true;
            button11.Click += new System.EventHandler(button11_Click);
            //
            // label13
            //
            label13.ForeColor = System.Drawing.Color.Black;
            label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label13.Location = new System.Drawing.Point(0, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(1319, 27);
            label13.TabIndex = 102;
            label13.Text = "【 売上処理 】";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label14
            //
            label14.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            label14.ForeColor = System.Drawing.Color.Black;
            label14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label14.Location = new System.Drawing.Point(64, 177);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(128, 27);
            label14.TabIndex = 104;
            label14.Text = "見積期限日付";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // fcDate2
            //
            fcDate2.FC_CalendarBtn = true;
            fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            fcDate2.FC_DateFormatCustom = "";
            fcDate2.FC_DefaultDate = true;
            fcDate2.FC_EnterMove = false;
            fcDate2.FC_EventBtn = false;
            fcDate2.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            fcDate2.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            fcDate2.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            fcDate2.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            fcDate2.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            fcDate2.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            fcDate2.FC_UpDownEnable = true;
            fcDate2.ImeMode = System.Windows.Forms.ImeMode.Off;
            fcDate2.Location = new System.Drawing.Point(193, 177);
            fcDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcDate2.Name = "fcDate2";
            fcDate2.Size = new System.Drawing.Size(175, 26);
            fcDate2.TabIndex = 103;
            fcDate2.Text = "令和 06年11月29日";
            fcDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            fcDate2.ValueDateTime = new DateTime(2024, 11, 29, 0, 0, 0, 0);
            fcDate2.ValueNumberDate = 20241129;
            fcDate2.ValueNumberDateTime = 20241129000000L;
            fcDate2.ValueNumberTime = 0;
            //
            // label15
            //
            label15.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            label15.ForeColor = System.Drawing.Color.Black;
            label15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label15.Location = new System.Drawing.Point(414, 75);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(112, 27);
            label15.TabIndex = 105;
            label15.Text = "照 会 文 言";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // fcText8
            //
            fcText8.ForeColor = System.Drawing.Color.Blue;
            fcText8.ImeMode = System.Windows.Forms.ImeMode.On;
            fcText8.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            fcText8.Location = new System.Drawing.Point(789, 207);
            fcText8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText8.MaxByteLength = 200;
            fcText8.MaxLength = 100;
            fcText8.Multiline = true;
            fcText8.Name = "fcText8";
            fcText8.Size = new System.Drawing.Size(414, 71);
            fcText8.TabIndex = 106;
            //
            // fcNumber12
            //
            fcNumber12.FC_CalcBtn = false;
            fcNumber12.FC_EnterMove = true;
            fcNumber12.FC_EventBtn = false;
            fcNumber12.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            fcNumber12.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            fcNumber12.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            fcNumber12.FC_NullInfoDisp = false;
            fcNumber12.FC_NullInfoText = "入力してください。";
            fcNumber12.FC_NumericFormat = "########";
            fcNumber12.FC_PlusDisp = false;
            fcNumber12.FC_Revers = true;
            fcNumber12.FC_ZeroDisp = false;
            fcNumber12.ForeColor = System.Drawing.Color.Black;
            fcNumber12.Location = new System.Drawing.Point(409, 137);
            fcNumber12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber12.Name = "fcNumber12";
            fcNumber12.Size = new System.Drawing.Size(117, 26);
            fcNumber12.TabIndex = 107;
            fcNumber12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fcNumber12.ValueNumber = 0;
            fcNumber12.ValueNumberInt = 0;
            fcNumber12.Enter += new System.EventHandler(fcNumber12_Enter);
            //
            // button12
            //
            button12.Location = new System.Drawing.Point(395, 73);
            button12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button12.Name = "button12";
            button12.Size = new System.Drawing.Size(57, 34);
            button12.TabIndex = 108;
            button12.Text = "複写";
            button12.UseVisualStyleBackColor = true;
            button12.Click += new System.EventHandler(button12_Click);
            //
            // nichiji_01
            //
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1319, 717);
            ControlBox = false;
            Controls.Add(button12);
            Controls.Add(fcNumber12);
            Controls.Add(fcText8);
            Controls.Add(label15);
            Controls.Add(label14);
            Controls.Add(fcDate2);
            Controls.Add(label13);
            Controls.Add(button11);
            Controls.Add(label12);
            Controls.Add(label11);
            Controls.Add(label10);
            Controls.Add(fcNumber11);
            Controls.Add(fcNumber10);
            Controls.Add(fcNumber9);
            Controls.Add(fcNumber8);
            Controls.Add(fcNumber7);
            Controls.Add(button10);
            Controls.Add(button9);
            Controls.Add(button8);
            Controls.Add(button7);
            Controls.Add(button6);
            Controls.Add(button5);
            Controls.Add(button4);
            Controls.Add(button3);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(fcText7);
            Controls.Add(fcText6);
            Controls.Add(fcGrid2);
            Controls.Add(fcGrid1);
            Controls.Add(fcNumber6);
            Controls.Add(label9);
            Controls.Add(fcText5);
            Controls.Add(fcNumber5);
            Controls.Add(label8);
            Controls.Add(fcText4);
            Controls.Add(fcNumber4);
            Controls.Add(label7);
            Controls.Add(fcText3);
            Controls.Add(fcText1);
            Controls.Add(fcNumber3);
            Controls.Add(label5);
            Controls.Add(fcText2);
            Controls.Add(fcNumber2);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(fcDate1);
            Controls.Add(comboBox2);
            Controls.Add(label2);
            Controls.Add(fcNumber1);
            Controls.Add(label1);
            Controls.Add(comboBox1);
            Controls.Add(label6);
            Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "nichiji_01";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "【 売上処理 】";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(nichiji_01_FormClosed);
            Load += new System.EventHandler(nichiji_01_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
