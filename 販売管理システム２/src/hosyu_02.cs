/*
 * Lets the user open the print-setting dialogs for each slip type, by button or by F1 to F6 and
 * F12. For the 納品書, 請求書 and 見積書 buttons, kden_keep first loads kden.dat and cntl.dat into cf and
 * records the file's bytes and write time. The saved values are then copied into the modal dialog,
 * and once it closes, kden_changed decides whether it saved. Only then is a fresh read of the
 * sub's file merged, section by section, into the earlier record and written. The 納品書 and 請求書
 * buttons also re-read cntl.dat and write their offsets to it. The remaining buttons just show
 * their dialogs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalsaLio;

namespace 販売管理システム２
{
    /// <summary>
    /// Print settings menu. The slip subs (納品書, 請求書, 見積書) write kden.dat from a record of
    /// their own that holds only their slip type, and set the cntl offsets without writing them.
    /// This form therefore hands each sub the saved values, and after a 登録 puts the sub's section
    /// into the record read before, so the other slip types stay, and writes the offsets to
    /// cntl.dat.
    /// </summary>
    public partial class hosyu_02 : Form
    {
        ComCommon com = new ComCommon();
        /// <summary>
        /// Shared by every handler. Load fills local_rec, which gives the folder of kden.dat, and
        /// each kden_keep refreshes kden_rec and cntl_rec before a dialog is filled, so each dialog
        /// starts from the files as they are at that moment.
        /// </summary>
        cfile cf = new cfile();

        /// <summary>
        /// kden.dat as it was before a sub was opened: its bytes and its write time. A sub's 登録
        /// changes one of them.
        /// </summary>
        private byte[] kden_image;
        /// <summary>
        /// Set only by kden_keep and compared only in kden_changed. An empty array and
        /// DateTime.MinValue are what a missing file is recorded as.
        /// </summary>
        private DateTime kden_time;

        public hosyu_02()
        {
            InitializeComponent();
        }

        private void hosyu_02_Load(object sender, EventArgs e)
        {
            // Must run before any button is used, since kden_path builds its path from
            // cf.local_rec.serv_pass.
            cf.local_read();

            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            button3.BackColor = Color.Aquamarine;
            button4.BackColor = Color.Aquamarine;
            button5.BackColor = Color.Aquamarine;
            button6.BackColor = Color.Aquamarine;
            button7.BackColor = Color.Aquamarine;
        }

        private void hosyu_02_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // keyData includes modifier bits, so Shift+F1 or Ctrl+F1 match no case and go to
                // the base handler, as do F7 to F11.
                switch (keyData)
                {
                    case Keys.F1:
                        // None of the click handlers uses sender or e, so null is passed.
                        // Returning false after the click leaves the key unhandled, so it still
                        // goes on to normal processing.
                        button1_Click(null, null);
                        return false;
                    case Keys.F2:
                        button2_Click(null, null);
                        return false;
                    case Keys.F3:
                        button3_Click(null, null);
                        return false;
                    case Keys.F4:
                        button4_Click(null, null);
                        return false;
                    case Keys.F5:
                        button5_Click(null, null);
                        return false;
                    case Keys.F6:
                        button6_Click(null, null);
                        return false;
                    case Keys.F12:
                        button7_Click(null, null);
                        return false;
                }
            }
            // Key-up and other messages, and keys not listed above, get the default handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private string kden_path()
        {
            // Plain concatenation: a serv_pass of X gives X\kden.dat. kden_keep and kden_changed
            // both call this, so they look at the same file as long as serv_pass does not change
            // between them.
            return cf.local_rec.serv_pass + "\\kden.dat";
        }

        /// <summary>
        /// Reads kden.dat and cntl.dat into cf and notes the state of kden.dat before a sub opens.
        /// </summary>
        private void kden_keep()
        {
            // Both files are read first so that the values handed to the dialog, including the
            // cntl offsets used by 納品書 and 請求書, are current.
            cf.kden_read();
            cf.cntl_read();
            // If the file is missing, zero bytes and DateTime.MinValue are recorded. If the sub
            // then creates the file, kden_changed sees a new write time and reports a save.
            kden_image = File.Exists(kden_path()) ? File.ReadAllBytes(kden_path()) : new byte[0];
            // UTC is used here and in kden_changed, so a time-zone or daylight-saving change
            // between the two reads does not alter the comparison.
            kden_time = File.Exists(kden_path()) ? File.GetLastWriteTimeUtc(kden_path()) : DateTime.MinValue;
        }

        /// <summary>
        /// True when the sub wrote kden.dat, that is when its 登録 was pressed. Closing a sub
        /// without 登録 saves nothing.
        /// </summary>
        private bool kden_changed()
        {
            // If the file is gone after the dialog closes, nothing is merged and neither file is
            // written.
            if (File.Exists(kden_path()) == false)
            {
                return false;
            }
            // Either test is enough on its own. A save that leaves identical bytes still changes
            // the write time, and bytes that differ are caught even when the time matches.
            // Example: a 512-byte image and a 512-byte file with one different byte and the same
            // time give SequenceEqual false, so the result is true.
            return File.GetLastWriteTimeUtc(kden_path()) != kden_time
                || File.ReadAllBytes(kden_path()).SequenceEqual(kden_image) == false;
        }

        // 納品書
        private void button1_Click(object sender, EventArgs e)
        {
            // Must come before cf.kden_rec is read, since it loads that record and takes the
            // snapshot of the file the sub may overwrite.
            kden_keep();
            cfile.kden_type k = cf.kden_rec;

            hosyu_02_sub1 f = new hosyu_02_sub1();
            f.nouhin_sw = k.nouhin_sw;
            f.nouhin_word1 = k.nouhin_word1;
            f.nouhin_word2 = k.nouhin_word2;
            f.nouhin_word3 = k.nouhin_word3;
            f.nouhin_word4 = k.nouhin_word4;
            f.nouhin_word5 = k.nouhin_word5;
            f.nouhin_word6 = k.nouhin_word6;
            f.nouhin_word7 = k.nouhin_word7;
            f.nouhin_word8 = k.nouhin_word8;
            f.nouhin1_word1 = k.nouhin1_word1;
            f.nouhin1_word2 = k.nouhin1_word2;
            // Array.Copy copies as many elements as the dialog's own array holds. The dialog's
            // arrays must therefore already exist, and each saved array must be at least that
            // long, or Array.Copy throws.
            Array.Copy(k.nouhin_point, f.nouhin_point, f.nouhin_point.Length);
            Array.Copy(k.nouhin1_point, f.nouhin1_point, f.nouhin1_point.Length);
            Array.Copy(k.nouhin_syoshiki, f.nouhin_syoshiki, f.nouhin_syoshiki.Length);
            Array.Copy(k.nouhin_type, f.nouhin_type, f.nouhin_type.Length);
            Array.Copy(k.n_font, f.n_font, f.n_font.Length);
            f.nouhin1_syoshiki = k.nouhin1_syoshiki;
            f.nouhin_point_1 = k.nouhin_point_1;
            f.nouhin_syoshiki_1 = k.nouhin_syoshiki_1;
            f.nouhin_font_1 = k.nouhin_font_1;
            f.nouhin_point_2 = k.nouhin_point_2;
            f.nouhin_syoshiki_2 = k.nouhin_syoshiki_2;
            f.nouhin_font_2 = k.nouhin_font_2;
            f.nouhin_title_xset = k.nouhin_title_xset;
            f.nouhin_title_yset = k.nouhin_title_yset;
            // The overall offsets come from cntl.dat rather than kden.dat, and are read back from
            // f after the dialog closes.
            f.n_zen_xset_sw = cf.cntl_rec.n_zen_xset_sw;
            f.n_zen_yset_sw = cf.cntl_rec.n_zen_yset_sw;
            // Modal, so the merge below runs only after the dialog has closed.
            f.ShowDialog();

            // When nothing was saved, cntl.dat is also left alone, and the offsets read back from
            // f are dropped along with the rest.
            if (kden_changed() == true)
            {
                // The delivery-note section is taken from what the sub wrote; the rest of the
                // record is the one read before.
                cfile cf2 = new cfile();
                // A separate cfile is used so that reading the sub's file does not replace the
                // record in cf that k came from. Only the 納品書 fields are taken from n.
                cf2.kden_read();
                cfile.kden_type n = cf2.kden_rec;
                k.nouhin_sw = n.nouhin_sw;
                k.nouhin_word1 = n.nouhin_word1;
                k.nouhin_word2 = n.nouhin_word2;
                k.nouhin_word3 = n.nouhin_word3;
                k.nouhin_word4 = n.nouhin_word4;
                k.nouhin_word5 = n.nouhin_word5;
                k.nouhin_word6 = n.nouhin_word6;
                k.nouhin_word7 = n.nouhin_word7;
                k.nouhin_word8 = n.nouhin_word8;
                k.nouhin1_word1 = n.nouhin1_word1;
                k.nouhin1_word2 = n.nouhin1_word2;
                // Array fields are assigned whole from n here, not copied element by element as
                // they were on the way into the dialog.
                k.nouhin_point = n.nouhin_point;
                k.nouhin1_point = n.nouhin1_point;
                k.nouhin_syoshiki = n.nouhin_syoshiki;
                k.nouhin_type = n.nouhin_type;
                k.n_font = n.n_font;
                k.nouhin1_syoshiki = n.nouhin1_syoshiki;
                k.nouhin_point_1 = n.nouhin_point_1;
                k.nouhin_syoshiki_1 = n.nouhin_syoshiki_1;
                k.nouhin_font_1 = n.nouhin_font_1;
                k.nouhin_point_2 = n.nouhin_point_2;
                k.nouhin_syoshiki_2 = n.nouhin_syoshiki_2;
                k.nouhin_font_2 = n.nouhin_font_2;
                k.nouhin_title_xset = n.nouhin_title_xset;
                k.nouhin_title_yset = n.nouhin_title_yset;
                // The merged record is placed in cf before kden_write, so the other slip types
                // keep the values read in kden_keep.
                cf.kden_rec = k;
                cf.kden_write();

                // The overall offset lives in cntl.dat, which the sub never writes. It is read
                // again so that changes saved elsewhere meanwhile are kept.
                cf.cntl_read();
                cf.cntl_rec.n_zen_xset_sw = f.n_zen_xset_sw;
                cf.cntl_rec.n_zen_yset_sw = f.n_zen_yset_sw;
                cf.cntl_write();
            }
            button1.Focus();
        }

        // 請求書
        private void button2_Click(object sender, EventArgs e)
        {
            // Same sequence as 納品書, but with the invoice fields, and it hands over and saves six
            // cntl offsets instead of two.
            kden_keep();
            cfile.kden_type k = cf.kden_rec;

            hosyu_02_sub2 f = new hosyu_02_sub2();
            f.seikyu_sw = k.seikyu_sw;
            f.seikyu_word1 = k.seikyu_word1;
            f.seikyu_word2 = k.seikyu_word2;
            f.seikyu_word3 = k.seikyu_word3;
            f.seikyu_word4 = k.seikyu_word4;
            f.seikyu_word5 = k.seikyu_word5;
            f.seikyu_word6 = k.seikyu_word6;
            f.seikyu_word7 = k.seikyu_word7;
            f.seikyu_word8 = k.seikyu_word8;
            f.seikyu_word9 = k.seikyu_word9;
            f.seikyu1_word1 = k.seikyu1_word1;
            f.seikyu1_word2 = k.seikyu1_word2;
            Array.Copy(k.seikyu_point, f.seikyu_point, f.seikyu_point.Length);
            Array.Copy(k.seikyu1_point, f.seikyu1_point, f.seikyu1_point.Length);
            Array.Copy(k.seikyu_syoshiki, f.seikyu_syoshiki, f.seikyu_syoshiki.Length);
            Array.Copy(k.s_font, f.s_font, f.s_font.Length);
            f.seikyu1_syoshiki = k.seikyu1_syoshiki;
            f.seikyu_point_1 = k.seikyu_point_1;
            f.seikyu_syoshiki_1 = k.seikyu_syoshiki_1;
            f.seikyu_font_1 = k.seikyu_font_1;
            f.seikyu_title_xset = k.seikyu_title_xset;
            f.seikyu_title_yset = k.seikyu_title_yset;
            // The zen, add and moji offsets, each with an x and a y value, come from cntl_rec, not
            // from kden_rec.
            f.s_zen_xset_sw = cf.cntl_rec.s_zen_xset_sw;
            f.s_zen_yset_sw = cf.cntl_rec.s_zen_yset_sw;
            f.s_add_xset_sw = cf.cntl_rec.s_add_xset_sw;
            f.s_add_yset_sw = cf.cntl_rec.s_add_yset_sw;
            f.s_moji_xset_sw = cf.cntl_rec.s_moji_xset_sw;
            f.s_moji_yset_sw = cf.cntl_rec.s_moji_yset_sw;
            f.ShowDialog();

            if (kden_changed() == true)
            {
                // The invoice section is taken from what the sub wrote; the rest of the record is
                // the one read before.
                cfile cf2 = new cfile();
                cf2.kden_read();
                cfile.kden_type n = cf2.kden_rec;
                k.seikyu_sw = n.seikyu_sw;
                k.seikyu_word1 = n.seikyu_word1;
                k.seikyu_word2 = n.seikyu_word2;
                k.seikyu_word3 = n.seikyu_word3;
                k.seikyu_word4 = n.seikyu_word4;
                k.seikyu_word5 = n.seikyu_word5;
                k.seikyu_word6 = n.seikyu_word6;
                k.seikyu_word7 = n.seikyu_word7;
                k.seikyu_word8 = n.seikyu_word8;
                k.seikyu_word9 = n.seikyu_word9;
                k.seikyu1_word1 = n.seikyu1_word1;
                k.seikyu1_word2 = n.seikyu1_word2;
                k.seikyu_point = n.seikyu_point;
                k.seikyu1_point = n.seikyu1_point;
                k.seikyu_syoshiki = n.seikyu_syoshiki;
                k.s_font = n.s_font;
                k.seikyu1_syoshiki = n.seikyu1_syoshiki;
                k.seikyu_point_1 = n.seikyu_point_1;
                k.seikyu_syoshiki_1 = n.seikyu_syoshiki_1;
                k.seikyu_font_1 = n.seikyu_font_1;
                k.seikyu_title_xset = n.seikyu_title_xset;
                k.seikyu_title_yset = n.seikyu_title_yset;
                cf.kden_rec = k;
                cf.kden_write();

                // The invoice offsets live in cntl.dat, which the sub never writes.
                cf.cntl_read();
                // These are set only after the re-read, so fields of cntl.dat saved meanwhile
                // elsewhere are kept and only these six change.
                cf.cntl_rec.s_zen_xset_sw = f.s_zen_xset_sw;
                cf.cntl_rec.s_zen_yset_sw = f.s_zen_yset_sw;
                cf.cntl_rec.s_add_xset_sw = f.s_add_xset_sw;
                cf.cntl_rec.s_add_yset_sw = f.s_add_yset_sw;
                cf.cntl_rec.s_moji_xset_sw = f.s_moji_xset_sw;
                cf.cntl_rec.s_moji_yset_sw = f.s_moji_yset_sw;
                cf.cntl_write();
            }
            button2.Focus();
        }

        // 見積書
        private void button3_Click(object sender, EventArgs e)
        {
            kden_keep();
            cfile.kden_type k = cf.kden_rec;

            hosyu_02_sub6 f = new hosyu_02_sub6();
            f.mitumori_sw = k.mitumori_sw;
            f.mitumori_word1 = k.mitumori_word1;
            f.mitumori_word2 = k.mitumori_word2;
            f.mitumori_word3 = k.mitumori_word3;
            f.mitumori_word4 = k.mitumori_word4;
            f.mitumori_word5 = k.mitumori_word5;
            f.mitumori_word6 = k.mitumori_word6;
            f.mitumori_word7 = k.mitumori_word7;
            f.mitumori_word8 = k.mitumori_word8;
            f.mitumori_word9 = k.mitumori_word9;
            f.mitumori1_word1 = k.mitumori1_word1;
            f.mitumori1_word2 = k.mitumori1_word2;
            Array.Copy(k.mitumori_point, f.mitumori_point, f.mitumori_point.Length);
            Array.Copy(k.mitumori1_point, f.mitumori1_point, f.mitumori1_point.Length);
            Array.Copy(k.mitumori_syoshiki, f.mitumori_syoshiki, f.mitumori_syoshiki.Length);
            Array.Copy(k.m_font, f.m_font, f.m_font.Length);
            f.mitumori1_syoshiki = k.mitumori1_syoshiki;
            f.mitumori_point_1 = k.mitumori_point_1;
            f.mitumori_syoshiki_1 = k.mitumori_syoshiki_1;
            f.mitumori_font_1 = k.mitumori_font_1;
            f.mitumori_title_xset = k.mitumori_title_xset;
            f.mitumori_title_yset = k.mitumori_title_yset;
            // Unlike the other two slips, the quotation offsets are part of kden_rec. They travel
            // with the rest of the section, and cntl.dat is neither read for them nor written.
            f.m_zen_xset_sw = k.m_zen_xset_sw;
            f.m_zen_yset_sw = k.m_zen_yset_sw;
            f.m_add_xset_sw = k.m_add_xset_sw;
            f.m_add_yset_sw = k.m_add_yset_sw;
            f.m_moji_xset_sw = k.m_moji_xset_sw;
            f.m_moji_yset_sw = k.m_moji_yset_sw;
            f.ShowDialog();

            if (kden_changed() == true)
            {
                // The quotation section, offsets included, is taken from what the sub wrote; the
                // rest of the record is the one read before.
                cfile cf2 = new cfile();
                cf2.kden_read();
                cfile.kden_type n = cf2.kden_rec;
                k.mitumori_sw = n.mitumori_sw;
                k.mitumori_word1 = n.mitumori_word1;
                k.mitumori_word2 = n.mitumori_word2;
                k.mitumori_word3 = n.mitumori_word3;
                k.mitumori_word4 = n.mitumori_word4;
                k.mitumori_word5 = n.mitumori_word5;
                k.mitumori_word6 = n.mitumori_word6;
                k.mitumori_word7 = n.mitumori_word7;
                k.mitumori_word8 = n.mitumori_word8;
                k.mitumori_word9 = n.mitumori_word9;
                k.mitumori1_word1 = n.mitumori1_word1;
                k.mitumori1_word2 = n.mitumori1_word2;
                k.mitumori_point = n.mitumori_point;
                k.mitumori1_point = n.mitumori1_point;
                k.mitumori_syoshiki = n.mitumori_syoshiki;
                k.m_font = n.m_font;
                k.mitumori1_syoshiki = n.mitumori1_syoshiki;
                k.mitumori_point_1 = n.mitumori_point_1;
                k.mitumori_syoshiki_1 = n.mitumori_syoshiki_1;
                k.mitumori_font_1 = n.mitumori_font_1;
                k.mitumori_title_xset = n.mitumori_title_xset;
                k.mitumori_title_yset = n.mitumori_title_yset;
                k.m_zen_xset_sw = n.m_zen_xset_sw;
                k.m_zen_yset_sw = n.m_zen_yset_sw;
                k.m_add_xset_sw = n.m_add_xset_sw;
                k.m_add_yset_sw = n.m_add_yset_sw;
                k.m_moji_xset_sw = n.m_moji_xset_sw;
                k.m_moji_yset_sw = n.m_moji_yset_sw;
                cf.kden_rec = k;
                // No cntl_write follows, since nothing from this dialog is stored in cntl.dat.
                cf.kden_write();
            }
            // Focus returns to the button that opened the dialog, also when it was opened by its
            // function key.
            button3.Focus();
        }

        // ユーザ専用紙 納品書
        private void button4_Click(object sender, EventArgs e)
        {
            hosyu_02_sub3 f = new hosyu_02_sub3();
            // sy_sw is 1 here and 2 for the next button and is the only value passed in. Unlike
            // the buttons above, this form reads and merges nothing around the dialog.
            f.sy_sw = 1;
            f.ShowDialog();
            button4.Focus();
        }

        // ユーザ専用紙 請求書
        private void button5_Click(object sender, EventArgs e)
        {
            hosyu_02_sub3 f = new hosyu_02_sub3();
            // Same dialog class as the previous button, differing only in sy_sw being 2.
            f.sy_sw = 2;
            f.ShowDialog();
            button5.Focus();
        }

        // ダイレクト出力設定
        private void button6_Click(object sender, EventArgs e)
        {
            // Nothing is passed in or read back here.
            hosyu_02_sub4 f = new hosyu_02_sub4();
            f.ShowDialog();
            button6.Focus();
        }

        // 終了
        private void button7_Click(object sender, EventArgs e)
        {
            // Reached by this button or by F12. FormClosed then runs, and its handler is empty.
            this.Close();
        }
    }
}
