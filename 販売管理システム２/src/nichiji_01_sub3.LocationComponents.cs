/*
 * Part of the nichiji_01_sub3 form. basyo_yomi turns the number in nouhin into the display string
 * stored in basyo1 by picking the ba_name field of cf.basyo_rec with the same number.
 * InitializeComponent builds a small window centred on the screen that holds one blue label
 * reading that a delivery note is being printed and asking the user to wait. It also hooks the
 * form's Load and FormClosed events to nichiji_01_sub3_Load and nichiji_01_sub3_FormClosed.
 * basyo_yomi calls cf.basyo_read itself on every call, so a caller need not read the location
 * record first.
 */
namespace 販売管理システム２
{
    using ADODB;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// nichiji_01_sub3 の概要の説明です。
    /// </summary>
    public partial class nichiji_01_sub3 : Form
    {
        /// <summary>
        /// 保存場所
        /// </summary>
        /// <returns></returns>
        private int basyo_yomi()
        {
            // Result code: it stays 1 unless nouhin falls in the accepted range, where it becomes
            // 0. Callers can tell a found name (0) from an out-of-range number (1).
            int ret = 1;
            int i;
            // Starts empty, so it stays "" if the switch matches no case, although the range check
            // lets through only values that have a case.
            string strBuff = "";
            //*****************
            cf.basyo_read();
            // nouhin is the only input: a location number where 1 selects ba_name1 and 100 selects
            // ba_name100.
            i = this.nouhin;
            // Both sides are bool, so & gives the same result as &&, only without
            // short-circuiting. Values 0, negatives and anything above 100 go to the else branch
            // and return 1.
            if (i >= 1 & i <= 100)
            {
                // Each case N copies ba_nameN with two leading spaces, so the chosen name appears
                // indented. Cases 1 to 100 cover every value the range check admits.
                switch (i)
                {
                    // Example: nouhin = 1 gives basyo1 = "  " + ba_name1 and a return value of 0.
                    case 1:
                        strBuff = "  " + cf.basyo_rec.ba_name1; break;
                    case 2:
                        strBuff = "  " + cf.basyo_rec.ba_name2; break;
                    case 3:
                        strBuff = "  " + cf.basyo_rec.ba_name3; break;
                    case 4:
                        strBuff = "  " + cf.basyo_rec.ba_name4; break;
                    case 5:
                        strBuff = "  " + cf.basyo_rec.ba_name5; break;
                    case 6:
                        strBuff = "  " + cf.basyo_rec.ba_name6; break;
                    case 7:
                        strBuff = "  " + cf.basyo_rec.ba_name7; break;
                    case 8:
                        strBuff = "  " + cf.basyo_rec.ba_name8; break;
                    case 9:
                        strBuff = "  " + cf.basyo_rec.ba_name9; break;
                    case 10:
                        strBuff = "  " + cf.basyo_rec.ba_name10; break;
                    case 11:
                        strBuff = "  " + cf.basyo_rec.ba_name11; break;
                    case 12:
                        strBuff = "  " + cf.basyo_rec.ba_name12; break;
                    case 13:
                        strBuff = "  " + cf.basyo_rec.ba_name13; break;
                    case 14:
                        strBuff = "  " + cf.basyo_rec.ba_name14; break;
                    case 15:
                        strBuff = "  " + cf.basyo_rec.ba_name15; break;
                    case 16:
                        strBuff = "  " + cf.basyo_rec.ba_name16; break;
                    case 17:
                        strBuff = "  " + cf.basyo_rec.ba_name17; break;
                    case 18:
                        strBuff = "  " + cf.basyo_rec.ba_name18; break;
                    case 19:
                        strBuff = "  " + cf.basyo_rec.ba_name19; break;
                    case 20:
                        strBuff = "  " + cf.basyo_rec.ba_name20; break;
                    case 21:
                        strBuff = "  " + cf.basyo_rec.ba_name21; break;
                    case 22:
                        strBuff = "  " + cf.basyo_rec.ba_name22; break;
                    case 23:
                        strBuff = "  " + cf.basyo_rec.ba_name23; break;
                    case 24:
                        strBuff = "  " + cf.basyo_rec.ba_name24; break;
                    case 25:
                        strBuff = "  " + cf.basyo_rec.ba_name25; break;
                    case 26:
                        strBuff = "  " + cf.basyo_rec.ba_name26; break;
                    case 27:
                        strBuff = "  " + cf.basyo_rec.ba_name27; break;
                    case 28:
                        strBuff = "  " + cf.basyo_rec.ba_name28; break;
                    case 29:
                        strBuff = "  " + cf.basyo_rec.ba_name29; break;
                    case 30:
                        strBuff = "  " + cf.basyo_rec.ba_name30; break;
                    case 31:
                        strBuff = "  " + cf.basyo_rec.ba_name31; break;
                    case 32:
                        strBuff = "  " + cf.basyo_rec.ba_name32; break;
                    case 33:
                        strBuff = "  " + cf.basyo_rec.ba_name33; break;
                    case 34:
                        strBuff = "  " + cf.basyo_rec.ba_name34; break;
                    case 35:
                        strBuff = "  " + cf.basyo_rec.ba_name35; break;
                    case 36:
                        strBuff = "  " + cf.basyo_rec.ba_name36; break;
                    case 37:
                        strBuff = "  " + cf.basyo_rec.ba_name37; break;
                    case 38:
                        strBuff = "  " + cf.basyo_rec.ba_name38; break;
                    case 39:
                        strBuff = "  " + cf.basyo_rec.ba_name39; break;
                    case 40:
                        strBuff = "  " + cf.basyo_rec.ba_name40; break;
                    case 41:
                        strBuff = "  " + cf.basyo_rec.ba_name41; break;
                    case 42:
                        strBuff = "  " + cf.basyo_rec.ba_name42; break;
                    case 43:
                        strBuff = "  " + cf.basyo_rec.ba_name43; break;
                    case 44:
                        strBuff = "  " + cf.basyo_rec.ba_name44; break;
                    case 45:
                        strBuff = "  " + cf.basyo_rec.ba_name45; break;
                    case 46:
                        strBuff = "  " + cf.basyo_rec.ba_name46; break;
                    case 47:
                        strBuff = "  " + cf.basyo_rec.ba_name47; break;
                    case 48:
                        strBuff = "  " + cf.basyo_rec.ba_name48; break;
                    case 49:
                        strBuff = "  " + cf.basyo_rec.ba_name49; break;
                    // Example from the middle of the range: nouhin = 50 reads ba_name50. The case
                    // number and the field suffix always match.
                    case 50:
                        strBuff = "  " + cf.basyo_rec.ba_name50; break;
                    case 51:
                        strBuff = "  " + cf.basyo_rec.ba_name51; break;
                    case 52:
                        strBuff = "  " + cf.basyo_rec.ba_name52; break;
                    case 53:
                        strBuff = "  " + cf.basyo_rec.ba_name53; break;
                    case 54:
                        strBuff = "  " + cf.basyo_rec.ba_name54; break;
                    case 55:
                        strBuff = "  " + cf.basyo_rec.ba_name55; break;
                    case 56:
                        strBuff = "  " + cf.basyo_rec.ba_name56; break;
                    case 57:
                        strBuff = "  " + cf.basyo_rec.ba_name57; break;
                    case 58:
                        strBuff = "  " + cf.basyo_rec.ba_name58; break;
                    case 59:
                        strBuff = "  " + cf.basyo_rec.ba_name59; break;
                    case 60:
                        strBuff = "  " + cf.basyo_rec.ba_name60; break;
                    case 61:
                        strBuff = "  " + cf.basyo_rec.ba_name61; break;
                    case 62:
                        strBuff = "  " + cf.basyo_rec.ba_name62; break;
                    case 63:
                        strBuff = "  " + cf.basyo_rec.ba_name63; break;
                    case 64:
                        strBuff = "  " + cf.basyo_rec.ba_name64; break;
                    case 65:
                        strBuff = "  " + cf.basyo_rec.ba_name65; break;
                    case 66:
                        strBuff = "  " + cf.basyo_rec.ba_name66; break;
                    case 67:
                        strBuff = "  " + cf.basyo_rec.ba_name67; break;
                    case 68:
                        strBuff = "  " + cf.basyo_rec.ba_name68; break;
                    case 69:
                        strBuff = "  " + cf.basyo_rec.ba_name69; break;
                    case 70:
                        strBuff = "  " + cf.basyo_rec.ba_name70; break;
                    case 71:
                        strBuff = "  " + cf.basyo_rec.ba_name71; break;
                    case 72:
                        strBuff = "  " + cf.basyo_rec.ba_name72; break;
                    case 73:
                        strBuff = "  " + cf.basyo_rec.ba_name73; break;
                    case 74:
                        strBuff = "  " + cf.basyo_rec.ba_name74; break;
                    case 75:
                        strBuff = "  " + cf.basyo_rec.ba_name75; break;
                    case 76:
                        strBuff = "  " + cf.basyo_rec.ba_name76; break;
                    case 77:
                        strBuff = "  " + cf.basyo_rec.ba_name77; break;
                    case 78:
                        strBuff = "  " + cf.basyo_rec.ba_name78; break;
                    case 79:
                        strBuff = "  " + cf.basyo_rec.ba_name79; break;
                    case 80:
                        strBuff = "  " + cf.basyo_rec.ba_name80; break;
                    case 81:
                        strBuff = "  " + cf.basyo_rec.ba_name81; break;
                    case 82:
                        strBuff = "  " + cf.basyo_rec.ba_name82; break;
                    case 83:
                        strBuff = "  " + cf.basyo_rec.ba_name83; break;
                    case 84:
                        strBuff = "  " + cf.basyo_rec.ba_name84; break;
                    case 85:
                        strBuff = "  " + cf.basyo_rec.ba_name85; break;
                    case 86:
                        strBuff = "  " + cf.basyo_rec.ba_name86; break;
                    case 87:
                        strBuff = "  " + cf.basyo_rec.ba_name87; break;
                    case 88:
                        strBuff = "  " + cf.basyo_rec.ba_name88; break;
                    case 89:
                        strBuff = "  " + cf.basyo_rec.ba_name89; break;
                    case 90:
                        strBuff = "  " + cf.basyo_rec.ba_name90; break;
                    case 91:
                        strBuff = "  " + cf.basyo_rec.ba_name91; break;
                    case 92:
                        strBuff = "  " + cf.basyo_rec.ba_name92; break;
                    case 93:
                        strBuff = "  " + cf.basyo_rec.ba_name93; break;
                    case 94:
                        strBuff = "  " + cf.basyo_rec.ba_name94; break;
                    case 95:
                        strBuff = "  " + cf.basyo_rec.ba_name95; break;
                    case 96:
                        strBuff = "  " + cf.basyo_rec.ba_name96; break;
                    case 97:
                        strBuff = "  " + cf.basyo_rec.ba_name97; break;
                    case 98:
                        strBuff = "  " + cf.basyo_rec.ba_name98; break;
                    case 99:
                        strBuff = "  " + cf.basyo_rec.ba_name99; break;
                    // Upper end of the range. nouhin = 101 never reaches the switch because the
                    // range check above rejects it.
                    case 100:
                        strBuff = "  " + cf.basyo_rec.ba_name100; break;
                }
                // The padded name is stored in a form field rather than returned, so callers read
                // basyo1 after checking that the result is 0.
                this.basyo1 = strBuff;
                // Marks success only after basyo1 has been set, so a 0 result always comes with a
                // filled basyo1.
                ret = 0;
            }
            else
            {
                // Out-of-range numbers clear basyo1. A value left over from an earlier call cannot
                // survive, so basyo1 is never stale after a failed lookup.
                this.basyo1 = "";
            }
            // 0 when nouhin was between 1 and 100, otherwise 1.
            return ret;
        }

        /// <summary>
        /// クリーンアップ処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {   if (disposing && components != null) {
                // Frees the designer container only on an explicit Dispose call (disposing is
                // true) and only if it was created.
                components.Dispose();
            }
            // Always runs, whether disposing is true or false, so the Form base class releases its
            // own handle and controls.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(13, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(280, 27);
            this.label6.TabIndex = 19;
            this.label6.Text = "納品書印刷中しばらくお待ちください";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nichiji_01_sub3
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 76);
            this.Controls.Add(this.label6);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "nichiji_01_sub3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 納品書印刷 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.nichiji_01_sub3_FormClosed);
            this.Load += new System.EventHandler(this.nichiji_01_sub3_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
