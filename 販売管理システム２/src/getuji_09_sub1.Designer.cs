using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace 販売管理システム２
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class getuji_09_sub1 : System.Windows.Forms.Form
    {

        //Form は、Dispose をオーバーライドしてコンポーネント一覧を消去します。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        // 明示的に Sub Main を作成することがあります。
        // 注意: 以下のプロシージャは Windows フォーム デザイナで必要です。
        // 修正するには Windows フォーム デザイナを使用してください。
        // コード エディタでは修正しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            label13 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            fcNumberCtl2 = new DorvoZa.Control.FcNumberCtl();
            fcNumberCtl1 = new DorvoZa.Control.FcNumberCtl();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            button3 = new System.Windows.Forms.Button();
            button6 = new System.Windows.Forms.Button();
            fcGrid1 = new DorvoZa.Control.FcGrid();
            fcGrid2 = new DorvoZa.Control.FcGrid();
            label3 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label13
            // 
            label13.ForeColor = System.Drawing.Color.Black;
            label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label13.Location = new System.Drawing.Point(-1, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(1288, 27);
            label13.TabIndex = 276;
            label13.Text = "売上管理表問合せ";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.ForeColor = System.Drawing.Color.Blue;
            label2.Location = new System.Drawing.Point(712, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(54, 27);
            label2.TabIndex = 280;
            label2.Text = "日 ～";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fcNumberCtl2
            // 
            fcNumberCtl2.BackColor = System.Drawing.Color.White;
            fcNumberCtl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            fcNumberCtl2.FC_CalcBtn = false;
            fcNumberCtl2.FC_EnterMove = false;
            fcNumberCtl2.FC_EventBtn = false;
            fcNumberCtl2.FC_MinusColor = 0;
            fcNumberCtl2.FC_MinusSymbol = 0;
            fcNumberCtl2.FC_MoneyDisp = 0;
            fcNumberCtl2.FC_NullInfoDisp = false;
            fcNumberCtl2.FC_NullInfoText = "入力してください。";
            fcNumberCtl2.FC_NumericFormat = "######";
            fcNumberCtl2.FC_PlusDisp = false;
            fcNumberCtl2.FC_Revers = false;
            fcNumberCtl2.FC_ZeroDisp = true;
            fcNumberCtl2.Location = new System.Drawing.Point(768, 43);
            fcNumberCtl2.Margin = new System.Windows.Forms.Padding(53, 25, 53, 25);
            fcNumberCtl2.MarginLeft = 3;
            fcNumberCtl2.MarginRight = 6;
            fcNumberCtl2.Name = "fcNumberCtl2";
            fcNumberCtl2.ReadOnly = false;
            fcNumberCtl2.Size = new System.Drawing.Size(55, 27);
            fcNumberCtl2.TabIndex = 279;
            fcNumberCtl2.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            fcNumberCtl2.ValueNumberInt = 0;
            fcNumberCtl2.VerticalAlign = DorvoZa.Control.FcNumberCtl.eVerticalAlign.Middle;
            // 
            // fcNumberCtl1
            // 
            fcNumberCtl1.BackColor = System.Drawing.Color.White;
            fcNumberCtl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            fcNumberCtl1.FC_CalcBtn = false;
            fcNumberCtl1.FC_EnterMove = false;
            fcNumberCtl1.FC_EventBtn = false;
            fcNumberCtl1.FC_MinusColor = 0;
            fcNumberCtl1.FC_MinusSymbol = 0;
            fcNumberCtl1.FC_MoneyDisp = 0;
            fcNumberCtl1.FC_NullInfoDisp = false;
            fcNumberCtl1.FC_NullInfoText = "入力してください。";
            fcNumberCtl1.FC_NumericFormat = "######";
            fcNumberCtl1.FC_PlusDisp = false;
            fcNumberCtl1.FC_Revers = false;
            fcNumberCtl1.FC_ZeroDisp = true;
            fcNumberCtl1.Location = new System.Drawing.Point(657, 43);
            fcNumberCtl1.Margin = new System.Windows.Forms.Padding(37, 19, 37, 19);
            fcNumberCtl1.MarginLeft = 3;
            fcNumberCtl1.MarginRight = 6;
            fcNumberCtl1.Name = "fcNumberCtl1";
            fcNumberCtl1.ReadOnly = false;
            fcNumberCtl1.Size = new System.Drawing.Size(55, 27);
            fcNumberCtl1.TabIndex = 277;
            fcNumberCtl1.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            fcNumberCtl1.ValueNumberInt = 0;
            fcNumberCtl1.VerticalAlign = DorvoZa.Control.FcNumberCtl.eVerticalAlign.Middle;
            // 
            // label4
            // 
            label4.ForeColor = System.Drawing.Color.Blue;
            label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label4.Location = new System.Drawing.Point(508, 43);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(142, 27);
            label4.TabIndex = 278;
            label4.Text = "集 金  日  範 囲";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.ForeColor = System.Drawing.Color.Blue;
            label1.Location = new System.Drawing.Point(826, 43);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(39, 27);
            label1.TabIndex = 281;
            label1.Text = "日";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button3
            // 
            button3.Location = new System.Drawing.Point(1024, 38);
            button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(122, 36);
            button3.TabIndex = 283;
            button3.Text = "中止/ESC";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new System.EventHandler(button3_Click);
            // 
            // button6
            // 
            button6.Location = new System.Drawing.Point(871, 38);
            button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(147, 36);
            button6.TabIndex = 282;
            button6.Text = "明細表示/F8\r\n";
            button6.UseVisualStyleBackColor = true;
            button6.Click += new System.EventHandler(button6_Click);
            // 
            // fcGrid1
            // 
            fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            fcGrid1.Location = new System.Drawing.Point(7, 93);
            fcGrid1.Margin = new System.Windows.Forms.Padding(4603, 583, 4603, 583);
            fcGrid1.Name = "fcGrid1";
            fcGrid1.Size = new System.Drawing.Size(1038, 53);
            fcGrid1.TabIndex = 284;
            // 
            // fcGrid2
            // 
            fcGrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            fcGrid2.Location = new System.Drawing.Point(7, 162);
            fcGrid2.Margin = new System.Windows.Forms.Padding(6907, 777, 6907, 777);
            fcGrid2.Name = "fcGrid2";
            fcGrid2.Size = new System.Drawing.Size(1270, 464);
            fcGrid2.TabIndex = 285;
            // 
            // label3
            // 
            label3.ForeColor = System.Drawing.Color.Blue;
            label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label3.Location = new System.Drawing.Point(3, 43);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(346, 27);
            label3.TabIndex = 286;
            label3.Text = "集 金  日  範 囲";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // getuji_09_sub1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1285, 646);
            Controls.Add(label3);
            Controls.Add(fcGrid2);
            Controls.Add(fcGrid1);
            Controls.Add(button3);
            Controls.Add(button6);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(fcNumberCtl2);
            Controls.Add(fcNumberCtl1);
            Controls.Add(label4);
            Controls.Add(label13);
            Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "getuji_09_sub1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "getuji_09_sub1";
            FormClosed += new FormClosedEventHandler(getuji_09_sub1_FormClosed);
            Load += new EventHandler(getuji_09_sub1_Load);
            ResumeLayout(false);
        }

        private Label label13;
        private Label label2;
        private DorvoZa.Control.FcNumberCtl fcNumberCtl2;
        private DorvoZa.Control.FcNumberCtl fcNumberCtl1;
        private Label label4;
        private Label label1;
        private Button button3;
        private Button button6;
        private DorvoZa.Control.FcGrid fcGrid1;
        private DorvoZa.Control.FcGrid fcGrid2;
        private Label label3;
    }
}
