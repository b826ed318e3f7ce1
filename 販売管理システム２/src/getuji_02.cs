/*
 * Shows a Windows Forms screen that collects an as-of date, a report month, staff or
 * classification, one month or the whole year, sales or gross profit, and a code range. It either
 * passes these choices to getuji_02_sub1 for display or prints an A4 report. Printing starts in
 * button5_Click. It checks the inputs, calls ks.tanto_new_data_set or ks.bunrui_new_data_set, and
 * then runs tan_loop_A41 or bun_loop_A41 when paper_sw is 0. Each loop reads master records one
 * code at a time through bf, and the header, row, total and footer helpers share pry, n, kei,
 * goukei and wk_page. The Load handler must run first, because it creates bf and ks and opens the
 * db connection that every query uses.
 */
namespace 販売管理システム２
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Drawing.Printing;
  using System.Windows.Forms;
  using CalsaLio;

  /// <summary>
  /// Monthly report screen for staff or classifications. It prints sales or gross profit for the
  /// month and the year to date against targets, with achievement and share percentages, or passes
  /// the same choices to a display screen.
  /// </summary>
  public class getuji_02 : Form
  {
    /// <summary>
    /// Holds the designer components. Dispose releases them when the form is disposed.
    /// </summary>
    private IContainer components = null;
    private Label label13;
    private Label label1;
    private DorvoZa.Control.FcDate fcDate2;
    private Panel panel1;
    private RadioButton radioButton2;
    private RadioButton radioButton1;
    private Label label4;
    private Button button8;
    private Button button7;
    private Label label3;
    private DorvoZa.Control.FcDate fcDate1;
    private Panel panel2;
    private RadioButton radioButton3;
    private RadioButton radioButton4;
    private Label label2;
    private DorvoZa.Control.FcNumber fcNumber3;
    private Label label9;
    private DorvoZa.Control.FcNumber fcNumber2;
    private Label label8;
    private Button button6;
    private Button button5;
    private Button button4;
    private Button button3;
    private Panel panel3;
    private RadioButton radioButton5;
    private RadioButton radioButton6;
    private Label label5;
    private CheckBox checkBox1;
    /// <summary>
    /// com supplies the conversion, date, rounding and formatting helpers. cf holds the local
    /// settings and the control record read in Load. Its cntl_rec fields nkbn, hizuke, nendo,
    /// paper_sw and syamei steer the dates, queries and printing.
    /// </summary>
    private ComCommon com = new ComCommon();
    private cfile cf = new cfile();
    /// <summary>
    /// ks and bf stay null until Load builds them on db, so no print path can run before the form
    /// has loaded.
    /// </summary>
    private Class_keisan1 ks;
    private Class_CntlData bf;
    private ComDBRecordset m_MTRAN = new ComDBRecordset();
    private ComDBRecordset m_TOKMAS = new ComDBRecordset();
    private ComDBRecordset m_TANTO = new ComDBRecordset();
    private ComDBRecordset m_HINMAS = new ComDBRecordset();
    private ComDBRecordset m_TOKTAN = new ComDBRecordset();
    private ComDBRecordset m_BUNRUI = new ComDBRecordset();
    private ComDBRecordset m_DEL = new ComDBRecordset();
    /// <summary>
    /// db is the single connection shared by bf, ks and every recordset opened here. Load sets its
    /// path_word and connects, and FormClosed disconnects it.
    /// </summary>
    private ComDBAccess db = new ComDBAccess();
    /// <summary>
    /// today and syori_ymd both take fcDate2's yyyymmdd value at print time. today prints as the
    /// as-of date in the header. syori_ymd ends both the header period and the year-to-date walk in
    /// the row printers.
    /// </summary>
    private int today;
    private int syori_ymd;
    /// <summary>
    /// st_code and en_code come from fcNumber2 and fcNumber3. They bound the SQL between clause, go
    /// to ks before its data set call, and stop the read loops once a record's code passes en_code.
    /// </summary>
    private int st_code;
    private int en_code;
    /// <summary>
    /// n numbers printed rows across all pages. kei is the running actual total used for cumulative
    /// shares.
    /// </summary>
    private int n;
    /// <summary>
    /// kousei is the total actual for the share column, built in the first pass of each report
    /// loop.
    /// </summary>
    private double kousei;
    /// <summary>
    /// kei grows only by rows that printed a share, meaning rows with a non-zero actual while
    /// kousei is non-zero. Both loops reset it to 0 before their printing pass.
    /// </summary>
    private double kei;
    /// <summary>
    /// m_prnCom is the print helper. Each report calls StartDocument and PrnInit first, pairs every
    /// StartPage with EndPage, and finishes with EndDocument.
    /// </summary>
    private ComPrnCommonM m_prnCom = new ComPrnCommonM();
    /// <summary>
    /// xxx and yyy are the left and top origin, set to 10 and 7 at the start of each loop. Grid
    /// positions are offsets from them, and rows sit at yyy + pry + 1.
    /// </summary>
    private int xxx;
    private int yyy;
    /// <summary>
    /// pry is the current row offset under the header on the page, and 0 means no page has started.
    /// </summary>
    private int pry;
    /// <summary>
    /// Each header adds 1 to wk_page before printing it, so the first page prints as 1.
    /// </summary>
    private int wk_page;
    /// <summary>
    /// wk_tuki is the report month from fcDate1, 1 to 12, and it indexes month slots as wk_tuki -
    /// 1. For 20241113 it is 11, and the slot is 10.
    /// </summary>
    private int wk_tuki;
    /// <summary>
    /// wk_s_tuki is the month of hizuke[0]. With hizuke[0] at 20240401 it is 4.
    /// </summary>
    private int wk_s_tuki;
    /// <summary>
    /// wk_number counts rows since the page top for the separator every 10 rows.
    /// </summary>
    private int wk_number;
    /// <summary>
    /// nen_moku holds the current record's annual target: mkin[0] for sales or mkin[1] for gross
    /// profit. It is reloaded for each record read.
    /// </summary>
    private int nen_moku;
    /// <summary>
    /// Slot 0 holds monthly targets, 1 monthly actuals, 2 annual targets, 3 year-to-date actuals
    /// and 4 the sum of printed shares.
    /// </summary>
    private double[] goukei = new double[5];
    /// <summary>
    /// job is 1 when the code search fills the start code and 2 when it fills the end code.
    /// </summary>
    private int job;
    /// <summary>
    /// sflg is 99 when the current classification has a positive month and should print.
    /// </summary>
    private int sflg;
    private float ofx;
    private float ofy;
    private float ofx1;
    private float ofy1;

    /// <summary>
    /// Only the controls are built here. Data access, defaults and focus are set up in the Load
    /// handler.
    /// </summary>
    public getuji_02()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Runs once before the form shows. It connects to the data, chooses date styles from the
    /// control record and fills the defaults, leaving focus on fcDate2.
    /// </summary>
    private void getuji_02_Load(object sender, EventArgs e)
    {
      // bf must exist before ks, because ks is built on the same db and bf.
      this.bf = new Class_CntlData(this.db);
      this.ks = new Class_keisan1(this.db, this.bf);
      // local_read must come before local_rec.serv_pass is read. cntl_read fills cntl_rec, which
      // this handler and the print loops use.
      this.cf.local_read();
      this.cf.cntl_read();
      string pass = this.cf.local_rec.serv_pass;
      // TrimEnd with no arguments trims trailing white space from the stored path.
      string str1 = pass.TrimEnd();
      // path_word must be set before ConnectionDataBase, because the connection is opened against
      // it.
      this.db.path_word = str1;
      try
      {
        // On failure, the user picks the data location in hosyu_01 and the connection is tried
        // once more. Exceptions are shown and loading carries on.
        if (!this.db.ConnectionDataBase())
        {
          MessageBoxButtons buttons = MessageBoxButtons.OK;
          MessageBoxIcon icon = MessageBoxIcon.Asterisk;
          MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);
          new hosyu_01().ShowDialog();
          // The local settings are read again because hosyu_01 may have stored a new location.
          // Whatever the second connection attempt returns, loading goes on.
          this.cf.local_read();
          pass = this.cf.local_rec.serv_pass;
          str1 = pass.TrimEnd();
          this.db.path_word = str1;
          this.db.ConnectionDataBase();
        }
      }
      catch (Exception ex)
      {
        // A thrown exception only shows its message, and the date formats and defaults below are
        // still set.
        MessageBox.Show(ex.Message);
      }
      checked
      {
        // nkbn 1 gives fcDate2 format 3 and fcDate1 format 7, the same pair the designer sets. Any
        // other value gives formats 1 and 5.
        if (this.cf.cntl_rec.nkbn == (short) 1)
        {
          this.fcDate2.FC_DateFormat = (DorvoZa.Control.FcDate.eDateFromat) 3;
          this.fcDate1.FC_DateFormat = (DorvoZa.Control.FcDate.eDateFromat) 7;
        }
        else
        {
          this.fcDate2.FC_DateFormat = (DorvoZa.Control.FcDate.eDateFromat) 1;
          this.fcDate1.FC_DateFormat = (DorvoZa.Control.FcDate.eDateFromat) 5;
        }
        DateTime today = DateTime.Today;
        // Builds today as a yyyymmdd number. For 13 November 2024 that is 2024 * 10000 + 11 * 100
        // + 13 = 20241113.
        int num2 = today.Year * 10000 + today.Month * 100 + today.Day;
        // The default date is today, but never later than one month after hizuke[1].
        if (num2 > this.com.AddDateTime(this.cf.cntl_rec.hizuke[1], 0, 1, 0))
          num2 = this.com.AddDateTime(this.cf.cntl_rec.hizuke[1], 0, 1, 0);
        int monthDay = this.com.GetMonthDay(num2);
        // The day is replaced with GetMonthDay's result. For example, 20241113 with 30 gives
        // 20241130.
        int num3 = num2 / 100 * 100 + monthDay;
        // Both date fields start on the same month-end date. fcDate2 then gives the as-of date and
        // fcDate1 the report month.
        this.fcDate2.ValueNumberDate = num3;
        this.fcDate1.ValueNumberDate = num3;
        // The code range defaults to 1 to 999. button5_Click refuses a start above the end or an
        // end that is not positive.
        this.fcNumber2.ValueNumber = new Decimal(1);
        this.fcNumber3.ValueNumber = new Decimal(999);
        // The defaults are the staff report, a one-month total and sales.
        this.radioButton1.Checked = true;
        this.radioButton3.Checked = true;
        this.radioButton5.Checked = true;
        // Code search stays off until the start or end code field is entered.
        this.botan_syori(0);
        // The zero-amount option starts disabled, the same as after a click on the staff report.
        this.checkBox1.Enabled = false;
        this.fcDate2.Focus();
      }
    }

    /// <summary>
    /// The connection is cast to ADODB._Connection only to read its State.
    /// </summary>
    private void getuji_02_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Disconnect only when the ADODB connection is not closed (State 0).
      if (((ADODB._Connection) this.db.GetConnection).State == 0)
        return;
      this.db.UnConnectionDataBase();
    }

    /// <summary>
    /// sw 0 disables the code search button and 1 enables it. Any other value, such as the 2 passed
    /// from fcNumber3_Enter, leaves it as the previous control left it. The other three buttons are
    /// always recoloured.
    /// </summary>
    private void botan_syori(int sw)
    {
      switch (sw)
      {
        case 0:
          this.button3.BackColor = SystemColors.Control;
          this.button3.Enabled = false;
          break;
        case 1:
          this.button3.BackColor = Color.Aquamarine;
          this.button3.Enabled = true;
          break;
      }
      this.button4.BackColor = Color.Aquamarine;
      this.button5.BackColor = Color.Aquamarine;
      this.button6.BackColor = Color.Aquamarine;
    }

    /// <summary>
    /// Sees keys before the focused control does. Only key-down messages are examined, and all
    /// other messages and unhandled keys go to the base method.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      switch (msg.Msg)
      {
        // 256 and 260 are WM_KEYDOWN and WM_SYSKEYDOWN, so key repeats also move focus.
        case 256:
        case 260:
          checked
          {
            // keyData includes modifier flags, so a key such as Shift+Enter does not match these
            // cases and goes to the base method.
            switch (keyData)
            {
              // Enter and Down step forward through fcDate2, fcDate1, fcNumber2 and fcNumber3,
              // skipping the radio buttons, and stay on fcNumber3.
              case Keys.Return:
              case Keys.Down:
                if (this.fcDate2.Focused)
                  this.fcDate1.Focus();
                else if (this.fcDate1.Focused)
                  this.fcNumber2.Focus();
                else if (this.fcNumber2.Focused)
                  this.fcNumber3.Focus();
                else if (this.fcNumber3.Focused)
                  this.fcNumber3.Focus();
                // Returning true uses up the key, so the default Enter or arrow handling does not
                // run as well.
                return true;
              // Up steps back through the same four fields and stays on fcDate2 at the top.
              case Keys.Up:
                if (this.fcDate2.Focused)
                  this.fcDate2.Focus();
                else if (this.fcDate1.Focused)
                  this.fcDate2.Focus();
                else if (this.fcNumber2.Focused)
                  this.fcDate1.Focus();
                else if (this.fcNumber3.Focused)
                  this.fcNumber2.Focus();
                return true;
              case Keys.F6:
                // Function keys run the button handler and then return false, so the key still
                // goes through normal processing.
                if (this.button3.Enabled)
                  this.button3_Click(null, null);
                return false;
              // F7, F9 and F12 run their handlers whatever control has focus, unlike F6, which
              // needs the search button enabled.
              case Keys.F7:
                this.button4_Click(null, null);
                return false;
              case Keys.F9:
                this.button5_Click(null, null);
                return false;
              case Keys.F12:
                this.button6_Click(null, null);
                return false;
              default:
                break;
            }
          }
          break;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// This handler and the other Enter handlers for the dates and radio buttons turn code search
    /// off, because search only fills fcNumber2 or fcNumber3.
    /// </summary>
    private void fcDate2_Enter(object sender, EventArgs e)
    {
      this.botan_syori(0);
    }

    private void radioButton1_Enter(object sender, EventArgs e)
    {
      this.botan_syori(0);
    }

    private void radioButton2_Enter(object sender, EventArgs e)
    {
      this.botan_syori(0);
    }

    private void radioButton3_Enter(object sender, EventArgs e)
    {
      this.botan_syori(0);
    }

    private void radioButton4_Enter(object sender, EventArgs e)
    {
      this.botan_syori(0);
    }

    private void radioButton5_Enter(object sender, EventArgs e)
    {
      this.botan_syori(0);
    }

    private void radioButton6_Enter(object sender, EventArgs e)
    {
      this.botan_syori(0);
    }

    private void fcDate1_Enter(object sender, EventArgs e)
    {
      this.botan_syori(0);
    }

    /// <summary>
    /// Entering the start code allows code search aimed at fcNumber2.
    /// </summary>
    private void fcNumber2_Enter(object sender, EventArgs e)
    {
      // job 1 makes button3_Click write the chosen code into fcNumber2, and sw 1 enables the
      // search button.
      int num1 = 1;
      this.job = num1;
      int sw = num1;
      this.botan_syori(sw);
    }

    /// <summary>
    /// Entering the end code aims the search at fcNumber3. botan_syori leaves the button state as
    /// set on fcNumber2.
    /// </summary>
    private void fcNumber3_Enter(object sender, EventArgs e)
    {
      int num1 = 2;
      this.job = num1;
      int sw = num1;
      this.botan_syori(sw);
    }

    /// <summary>
    /// code1 picks the search list from the report kind, 1 for staff and 2 for classification. A
    /// code above 0 means one was chosen, and focus then goes to fcNumber3.
    /// </summary>
    private void button3_Click(object sender, EventArgs e)
    {
      // The staff report searches list 1, and the classification report searches list 2 in the
      // else branch.
      if (this.radioButton1.Checked == true)
      {
        kensaku_4 kensaku4 = new kensaku_4();
        kensaku4.code1 = 1;
        kensaku4.ShowDialog();
        checked
        {
          // With a chosen code, focus lands on fcNumber3 in both cases: as the next field after
          // the start code, or to stay put after the end code. With no code, the field keeps its
          // value and gets focus back.
          if (kensaku4.code > 0)
          {
            if (this.job == 1)
            {
              this.fcNumber2.ValueNumber = new Decimal(kensaku4.code);
              this.fcNumber3.Focus();
            }
            else
            {
              this.fcNumber3.ValueNumber = new Decimal(kensaku4.code);
              this.fcNumber3.Focus();
            }
          }
          else if (this.job == 1)
          {
            this.fcNumber2.Focus();
          }
          else
          {
            this.fcNumber3.Focus();
          }
        }
      }
      else
      {
        // Same flow as the staff branch, with code1 set to 2.
        kensaku_4 kensaku4 = new kensaku_4();
        kensaku4.code1 = 2;
        kensaku4.ShowDialog();
        checked
        {
          if (kensaku4.code > 0)
          {
            if (this.job == 1)
            {
              this.fcNumber2.ValueNumber = new Decimal(kensaku4.code);
              this.fcNumber3.Focus();
            }
            else
            {
              this.fcNumber3.ValueNumber = new Decimal(kensaku4.code);
              this.fcNumber3.Focus();
            }
          }
          else if (this.job == 1)
          {
            this.fcNumber2.Focus();
          }
          else
          {
            this.fcNumber3.Focus();
          }
        }
      }
    }

    /// <summary>
    /// Passes the screen choices as 1 or 2 flags. zero_kbn is 99 when zero-amount rows are to be
    /// left out.
    /// </summary>
    private void button4_Click(object sender, EventArgs e)
    {
      // The sub screen gets every choice as a field before ShowDialog, which blocks until the sub
      // screen closes.
      getuji_02_sub1 getuji02Sub1 = new getuji_02_sub1();
      // skbn is 1 for staff and 2 for classification, s1kbn is 1 for sales and 2 for gross profit,
      // and zenkbn is 1 for one month and 2 for the whole year.
      if (this.radioButton1.Checked == true)
        getuji02Sub1.skbn = 1;
      else
        getuji02Sub1.skbn = 2;
      if (this.radioButton5.Checked == true)
        getuji02Sub1.s1kbn = 1;
      else
        getuji02Sub1.s1kbn = 2;
      if (this.radioButton3.Checked == true)
        getuji02Sub1.zenkbn = 1;
      else
        getuji02Sub1.zenkbn = 2;
      if (this.checkBox1.Checked == true)
        getuji02Sub1.zero_kbn = 99;
      else
        getuji02Sub1.zero_kbn = 0;
      // synen comes from fcDate1, while printing takes its dates from fcDate2. The code range is
      // passed twice, under stcode and edcode and again under st_code and ed_code.
      getuji02Sub1.synen = this.com.ConvToInt(this.fcDate1.ValueNumberDate);
      getuji02Sub1.stcode = this.com.ConvToInt(this.fcNumber2.ValueNumber);
      getuji02Sub1.edcode = this.com.ConvToInt(this.fcNumber3.ValueNumber);
      getuji02Sub1.st_code = this.com.ConvToInt(this.fcNumber2.ValueNumber);
      getuji02Sub1.ed_code = this.com.ConvToInt(this.fcNumber3.ValueNumber);
      getuji02Sub1.ShowDialog();
      this.fcDate1.Focus();
    }

    /// <summary>
    /// The zero-amount option is only enabled for classification reports.
    /// </summary>
    private void radioButton1_Click(object sender, EventArgs e)
    {
      this.checkBox1.Enabled = false;
    }

    /// <summary>
    /// Choosing the classification report enables and ticks the zero-amount option.
    /// </summary>
    private void radioButton2_Click(object sender, EventArgs e)
    {
      this.checkBox1.Enabled = true;
      this.checkBox1.Checked = true;
    }

    /// <summary>
    /// Reads and checks the inputs, has ks prepare data for the chosen kind, stops on a lock
    /// message, and then prints if the control record allows it.
    /// </summary>
    private void button5_Click(object sender, EventArgs e)
    {
      // fcDate1 is not read here. The print loops read it themselves to get the report month.
      this.today = this.com.ConvToInt(this.fcDate2.ValueNumberDate);
      this.syori_ymd = this.com.ConvToInt(this.fcDate2.ValueNumberDate);
      this.st_code = this.com.ConvToInt(this.fcNumber2.ValueNumber);
      this.en_code = this.com.ConvToInt(this.fcNumber3.ValueNumber);
      // num1 is 0 for a single-month total and 1 for the whole year. num2 is 1 for staff and 2 for
      // classification. Both are passed to the data set calls.
      int num1 = !this.radioButton3.Checked ? 1 : 0;
      int num2 = !this.radioButton1.Checked ? 2 : 1;
      checked
      {
        // A day part of 00 means no day was entered.
        if (this.today % 100 == 0)
        {
          MessageBox.Show("日付入力が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          this.fcDate2.Focus();
        }
        else
        {
          // num3 collects 1 for a bad date and 2 for a bad code range. Any non-zero value gives
          // the same message.
          int num3 = 0;
          // Both date checks read the same fcDate2 value, and any date on or before 19800101
          // counts as bad. For example, 19791231 with a good range gives num3 = 1, and a bad range
          // on top of that gives 3.
          if (this.today <= 19800101 || this.syori_ymd <= 19800101)
            ++num3;
          // A range of 5 to 3 adds 2 because the start is above the end. A range of 0 to 0 also
          // adds 2, because the end must be positive.
          if (this.st_code > this.en_code || this.en_code <= 0)
            num3 += 2;
          if (num3 > 0)
          {
            MessageBox.Show("範囲が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.fcDate1.Focus();
          }
          else
          {
            // ks gets the range before its data set call runs.
            this.ks.st_code = this.st_code;
            this.ks.ed_code = this.en_code;
            // num2 is always 1 or 2 at this point, so exactly one data set call sets num4.
            int num4 = 0;
            if (num2 == 1)
              num4 = this.ks.tanto_new_data_set(num1, this.syori_ymd);
            if (num2 == 2)
              num4 = this.ks.bunrui_new_data_set(num1, this.syori_ymd);
            // The data set calls return -2 when the detail data is locked and -1 when the base
            // file is locked. Any other value goes on to print.
            if (num4 != -2)
            {
              if (num4 == -1)
              {
                MessageBox.Show("基本ファイルは他のコンピュータが使用しています。", "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.fcDate1.Focus();
                return;
              }
            }
            else
            {
              MessageBox.Show("明細データは他のコンピュータが使用しています。", "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              this.fcDate1.Focus();
              return;
            }
            short paperSw = this.cf.cntl_rec.paper_sw;
            // The report prints only when paper_sw is 0. Otherwise nothing prints and focus just
            // returns.
            if (paperSw == (short) 0)
            {
              // The report kind picks the staff or classification loop. Both loops use the today,
              // syori_ymd, st_code and en_code values set above.
              switch (num2)
              {
                case 1:
                  this.tan_loop_A41();
                  break;
                case 2:
                  this.bun_loop_A41();
                  break;
              }
            }
            // Focus returns to fcDate2 after printing, and also when paper_sw skips printing.
            this.fcDate2.Focus();
          }
        }
      }
    }

    /// <summary>
    /// Close raises FormClosed, so getuji_02_FormClosed disconnects db if the connection is open.
    /// </summary>
    private void button6_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void button7_Click(object sender, EventArgs e)
    {
      int num1 = this.com.ConvToInt(this.fcDate1.ValueNumberDate);
      // This steps back one month from the first of fcDate1's month. For example, 20241113 becomes
      // 20241101, so fcDate1 gets 20241001 and fcDate2 gets 20241031.
      int num2 = checked(num1 / 100 * 100 + 1);
      int month = this.com.AddDateTime(num2, 0, 0, -1);
      int day = this.com.AddDateTime(num2, 0, -1, 0);
      this.fcDate1.ValueNumberDate = day;
      this.fcDate2.ValueNumberDate = month;
    }

    private void button8_Click(object sender, EventArgs e)
    {
      int num1 = this.com.ConvToInt(this.fcDate1.ValueNumberDate);
      int num2 = checked(num1 / 100 * 100 + 1);
      // This steps forward one month. For example, 20241113 gives 20241201 for fcDate1 and
      // 20241231 for fcDate2.
      int num3 = this.com.AddDateTime(num2, 0, 1, 0);
      int month = this.com.AddDateTime(num3, 0, 1, -1);
      this.fcDate1.ValueNumberDate = num3;
      this.fcDate2.ValueNumberDate = month;
    }

    /// <summary>
    /// Prints the staff report. It makes a first pass for the share denominator and a second pass
    /// that prints rows, page breaks and totals.
    /// </summary>
    private void tan_loop_A41()
    {
      // Each print starts with the origin set, pry at 0 so the first printable row opens a page,
      // the page count at 0 and nen_moku cleared.
      this.xxx = 10;
      this.yyy = 7;
      this.pry = 0;
      this.wk_page = 0;
      this.nen_moku = 0;
      checked
      {
        // For 20241113, % 10000 gives 1113 and / 100 gives 11. wk_s_tuki comes from hizuke[0] the
        // same way.
        this.wk_tuki = this.com.ConvToInt(this.fcDate1.ValueNumberDate) % 10000 / 100;
        this.wk_s_tuki = (int) this.cf.cntl_rec.hizuke[0] % 10000 / 100;
        // The document name follows the report kind. This loop runs only for the staff report, so
        // it gets the staff title.
        string Param = !this.radioButton1.Checked ? "【分類月報】" : "【担当者月報】";
        // If StartDocument fails, the method returns before any query, page or progress window.
        if (!this.m_prnCom.StartDocument())
          return;
        this.m_prnCom.PrnInit(Param, PaperKind.A4, true);
        this.m_prnCom.m_AutoHaba = true;
        this.m_prnCom.m_AutoHabaFull = true;
        // Filters the master by code range and by the control year nendo. If the recordset is
        // empty, the first pass is skipped.
        string SQL = "select * from 担当者マスタファイル where code between " + this.st_code.ToString() + " and " + this.en_code.ToString();
        int num = 0;
        string SQL1 = SQL + " and nendo = " + this.cf.cntl_rec.nendo.ToString();
        this.m_TANTO.Open(SQL1, this.db.GetConnection);
        if (!this.m_TANTO.EOF())
        {
          this.m_TANTO.MoveFirst();
          // Each row is read again by code through bf so that tanto_rec holds the whole record.
          this.bf.tanto_sql = "select * from 担当者マスタファイル where code = " + this.com.ConvToInt(this.m_TANTO.OReader("code")).ToString();
          this.bf.tanto_sql = this.bf.tanto_sql + " and nendo = " + this.cf.cntl_rec.nendo.ToString();
          // Tanto_read returns 0 when the read succeeds, and any other value ends the walk at
          // once.
          num = this.bf.Tanto_read();
          // kousei is the denominator for the share column and needs the whole range before the
          // first row prints, so this first pass only sums it and the recordset is reopened below
          // for printing.
          this.kousei = 0.0;
          // The walk stops when Tanto_read fails, when a record of another nendo or one past
          // en_code comes back, or when the recordset runs out (num = 99).
          while (num == 0 && this.bf.tanto_rec.nendo == this.cf.cntl_rec.nendo && this.bf.tanto_rec.code <= this.en_code)
          {
            // Sales mode sums uri and takes mkin[0]. The else branch sums ara and takes mkin[1].
            if (this.radioButton5.Checked == true)
            {
              this.nen_moku = this.bf.tanto_rec.mkin[0];
              // This adds the months from the fiscal start month to the report month, as slot
              // numbers from 0.
              int num1 = this.wk_s_tuki - 1;
              // num2 runs past 11 when the report month comes before the start month. With start
              // month 4 and report month 2, slots 3 to 13 are visited, and % 12 turns them into 3
              // to 11, 0 and 1, that is April to February. With report month 11 the slots are 3 to
              // 10.
              int num2 = this.wk_tuki < this.wk_s_tuki ? this.wk_tuki + 11 : this.wk_tuki - 1;
              int num3 = num1;
              while (num3 <= num2)
              {
                // Because of % 12, this sum reads only slots 0 to 11, while the year-to-date walk
                // in tan_print_A4 can also read slot 12.
                this.kousei += this.bf.tanto_rec.uri[num3 % 12];
                ++num3;
              }
            }
            else
            {
              this.nen_moku = this.bf.tanto_rec.mkin[1];
              int num1 = this.wk_s_tuki - 1;
              int num2 = this.wk_tuki < this.wk_s_tuki ? this.wk_tuki + 11 : this.wk_tuki - 1;
              int num3 = num1;
              while (num3 <= num2)
              {
                this.kousei += this.bf.tanto_rec.ara[num3 % 12];
                ++num3;
              }
            }
            // The next code is read through bf again. Running out of records sets num to 99 to end
            // the loop.
            this.m_TANTO.MoveNext();
            if (!this.m_TANTO.EOF())
            {
              this.bf.tanto_sql = "select * from 担当者マスタファイル where code = " + this.com.ConvToInt(this.m_TANTO.OReader("code")).ToString();
              this.bf.tanto_sql = this.bf.tanto_sql + " and nendo = " + this.cf.cntl_rec.nendo.ToString();
              num = this.bf.Tanto_read();
            }
            else
              num = 99;
          }
        }
        // A progress window stays up while printing, and DoEvents lets it paint before the work
        // starts.
        getuji_01_sub2 getujiO1Sub2 = new getuji_01_sub2();
        getujiO1Sub2.sw = 2;
        getujiO1Sub2.Show();
        Application.DoEvents();
        // Totals and the running share sum start from zero for each print.
        int num4 = 0;
        do
        {
          this.goukei[num4] = 0.0;
          ++num4;
        }
        while (num4 <= 4);
        this.kei = 0.0;
        this.n = 0;
        // The same query is opened again so that the printing pass walks the records from the
        // start.
        string SQL2 = "select * from 担当者マスタファイル where code between " + this.st_code.ToString() + " and " + this.en_code.ToString();
        int num5 = 0;
        string SQL3 = SQL2 + " and nendo = " + this.cf.cntl_rec.nendo.ToString();
        this.m_TANTO.Open(SQL3, this.db.GetConnection);
        if (!this.m_TANTO.EOF())
        {
          this.m_TANTO.MoveFirst();
          this.bf.tanto_sql = "select * from 担当者マスタファイル where code = " + this.com.ConvToInt(this.m_TANTO.OReader("code")).ToString();
          this.bf.tanto_sql = this.bf.tanto_sql + " and nendo = " + this.cf.cntl_rec.nendo.ToString();
          num5 = this.bf.Tanto_read();
          // The stop test is the same as in the first pass, so both passes walk the same records.
          while (num5 == 0 && this.bf.tanto_rec.nendo == this.cf.cntl_rec.nendo && this.bf.tanto_rec.code <= this.en_code)
          {
            // The first printed row opens page 1. pry 5 places rows below the header lines, and
            // wk_number restarts for the new page.
            if (this.pry == 0)
            {
              this.m_prnCom.StartPage();
              this.tan_header_A4();
              this.pry = 5;
              this.wk_number = 0;
            }
            // A page holds rows until pry passes 46. The footer closes the old page before the
            // header of the next one resets pry to 5.
            if (this.pry > 46)
            {
              // The footer sizes its grid from the current pry, so it must run before pry is reset
              // for the next page.
              this.tan_footer_A4((short) 3);
              this.m_prnCom.EndPage();
              this.m_prnCom.StartPage();
              this.tan_header_A4();
              this.pry = 5;
              this.wk_number = 0;
            }
            ++this.wk_number;
            // A separator line goes before rows 11, 21, 31 and so on of each page and uses up one
            // row of pry.
            if (this.wk_number > 1 && this.wk_number % 10 == 1)
            {
              // The separator is drawn at yyy + pry + 2, just under the previous row, across the
              // full width from xxx + 1 to xxx + 133.
              this.m_prnCom.Pline(this.xxx + 1, this.yyy + this.pry + 2, this.xxx + 133, this.yyy + this.pry + 2, 1, 0, 5);
              ++this.pry;
            }
            // Rows draw at yyy + pry + 1. From pry 5 to 46 a page has 42 slots, so it holds 39
            // rows after the separators before rows 11, 21 and 31.
            this.tan_print_A4();
            ++this.pry;
            this.m_TANTO.MoveNext();
            if (!this.m_TANTO.EOF())
            {
              this.bf.tanto_sql = "select * from 担当者マスタファイル where code = " + this.com.ConvToInt(this.m_TANTO.OReader("code")).ToString();
              this.bf.tanto_sql = this.bf.tanto_sql + " and nendo = " + this.cf.cntl_rec.nendo.ToString();
              num5 = this.bf.Tanto_read();
            }
            else
              num5 = 99;
          }
        }
        // pry stays 0 when no row printed, and then no page or totals are produced before
        // EndDocument.
        if (this.pry > 0)
        {
          // When the last row ended a page at pry 47, the totals go on a new page with pry set to
          // 4.
          if (this.pry > 46)
          {
            this.tan_footer_A4((short) 3);
            this.m_prnCom.EndPage();
            this.m_prnCom.StartPage();
            this.tan_header_A4();
            this.pry = 4;
            this.wk_number = 0;
          }
          // A closing line separates the rows from the totals row.
          this.m_prnCom.Pline(this.xxx + 1, this.yyy + this.pry + 2, this.xxx + 133, this.yyy + this.pry + 2, 1, 0, 5);
          ++this.pry;
          this.tan_goukei_A4();
          // The footer closes the last page.
          this.tan_footer_A4((short) 3);
          this.m_prnCom.EndPage();
        }
        // EndDocument runs even when no row printed, closing the document that StartDocument
        // opened.
        this.m_prnCom.EndDocument();
        // The progress window closes only after the document has ended.
        getujiO1Sub2.Close();
      }
    }

    /// <summary>
    /// Draws the title, dates, page number, company name and the column grid and headings for a
    /// staff page.
    /// </summary>
    private void tan_header_A4()
    {
      // The title is drawn at 15 pt in mode 1 at fixed coordinates 5150, 900 rather than as an
      // offset from xxx and yyy. Its text shows either the sales or the gross-profit label.
      this.m_prnCom.Sfont(2, 15.0, 200, 0, 0, 0, 0);
      if (this.radioButton5.Checked == true)
        this.m_prnCom.Mdisp(5150, 900, "＊＊＊担当者月報［売上］＊＊＊", 1);
      else
        this.m_prnCom.Mdisp(5150, 900, "＊＊＊担当者月報［粗利］＊＊＊", 1);
      this.m_prnCom.Sfont(2, 10.0, 100, 0, 0, 0, 0);
      // The two Mhigh values are read after the 10 pt font is set and scale the two mode-1 group
      // headings below.
      int num1 = this.m_prnCom.Mhigh(1);
      int num2 = this.m_prnCom.Mhigh(0);
      checked
      {
        // nkbn other than 0 prints era-style dates, and 0 prints western years.
        string Param = this.cf.cntl_rec.nkbn != (short) 0 ? this.com.DateString2("NGjj年MM月dd日", this.today) : this.com.DateString2("YYYY年MM月dd日", this.today);
        // The 現在 marker follows the as-of date, which is today, taken from fcDate2.
        string str1 = Param + "　現在";
        this.ofx = (float) (this.xxx + 2) * 0.1765f * 10f;
        this.ofy = (float) this.yyy * 0.353f * 10f;
        this.m_prnCom.Mdisp(this.xxx + 2, this.yyy, str1, 0);
        // The period runs from the first of syori_ymd's month to syori_ymd. For example, 20241130
        // prints 1 Nov to 30 Nov in the chosen calendar style.
        string str2 = this.cf.cntl_rec.nkbn != (short) 0 ? this.com.DateString2("NGjj年MM月dd日", (int) this.syori_ymd / 100 * 100 + 1) : this.com.DateString2("YYYY年MM月dd日", (int) this.syori_ymd / 100 * 100 + 1);
        string str3 = str2 + "～";
        string str4 = this.cf.cntl_rec.nkbn != (short) 0 ? str3 + this.com.DateString2("NGjj年MM月dd日", this.syori_ymd) : str3 + this.com.DateString2("YYYY年MM月dd日", this.syori_ymd);
        this.ofx = (float) (this.xxx + 30) * 0.1765f * 10f;
        this.ofy = (float) this.yyy * 0.353f * 10f;
        this.m_prnCom.Mdisp(this.xxx + 30, this.yyy, str4, 0);
        ++this.wk_page;
        // wk_page is reset at the start of each report loop, so numbering restarts for each print.
        string str5 = "Page:" + this.wk_page.ToString("####").PadLeft(4, ' ');
        this.m_prnCom.Mdisp(this.xxx + 123, this.yyy - 2, str5, 0);
        // The company name syamei from the control record prints at xxx + 101, on the same line as
        // the dates.
        this.m_prnCom.Mdisp(this.xxx + 101, this.yyy, this.cf.cntl_rec.syamei, 0);
        // The two group cells span 39 + 42 = 81 (monthly) and 81 + 52 = 133 (year), over the
        // column grid below.
        this.m_prnCom.Ptable(this.xxx + 39, this.yyy + 1, "42,52", "2", 1, 1);
        // The column widths add up to 132, which matches the box from xxx + 1 to xxx + 133. Data
        // columns print at the left edge of each cell.
        this.m_prnCom.Ptable(this.xxx + 1, this.yyy + 3, "6,10,22,16,16,10,16,16,10,10", "2", 1, 1);
        // Pbox frames the heading rows from yyy + 2 to yyy + 6 across the full width.
        this.m_prnCom.Pbox(this.xxx + 1, this.yyy + 2, this.xxx + 133, this.yyy + 6, 5, 0, 5);
        this.m_prnCom.Sfont(2, 12.0, 150, 0, 0, 0, 0);
        this.m_prnCom.Mdisp((this.xxx + 53) * num1, (this.yyy + 2) * num2, "月     次", 1);
        this.m_prnCom.Mdisp((this.xxx + 101) * num1, (this.yyy + 2) * num2, "年     度", 1);
        this.m_prnCom.Sfont(2, 10.0, 100, 0, 0, 0, 0);
        // The cells begin at xxx + 1, 7, 17, 39, 55, 71, 81, 97, 113 and 123, from the widths 6,
        // 10, 22, 16, 16, 10, 16, 16, 10 and 10. Each heading starts inside its cell.
        this.m_prnCom.Mdisp(this.xxx + 2, this.yyy + 4, "Ｎｏ", 0);
        this.m_prnCom.Mdisp(this.xxx + 8, this.yyy + 4, "担当者CD", 0);
        this.m_prnCom.MdispAve(this.xxx + 20, this.yyy + 4, "担当者名", 16, 0);
        this.m_prnCom.MdispAve(this.xxx + 40, this.yyy + 4, "売上目標額", 14, 0);
        this.m_prnCom.MdispAve(this.xxx + 56, this.yyy + 4, "実績金額", 14, 0);
        this.m_prnCom.MdispAve(this.xxx + 72, this.yyy + 4, "達成率％", 8, 0);
        this.m_prnCom.MdispAve(this.xxx + 82, this.yyy + 4, "売上目標額", 14, 0);
        this.m_prnCom.MdispAve(this.xxx + 98, this.yyy + 4, "実績金額", 14, 0);
        this.m_prnCom.MdispAve(this.xxx + 114, this.yyy + 4, "達成率％", 8, 0);
        this.m_prnCom.MdispAve(this.xxx + 124, this.yyy + 4, "構成比％", 8, 0);
      }
    }

    /// <summary>
    /// Prints one staff row and adds its values into goukei. It must run after the first pass has
    /// set kousei.
    /// </summary>
    private void tan_print_A4()
    {
      // n counts rows over the whole report, not per page, and only rows that reach this method
      // add to it.
      checked { ++this.n; }
      // Row 7 prints as two spaces followed by 7, right-aligned in three places. The code is
      // padded to eight places the same way.
      this.m_prnCom.Mdisp(this.xxx + 3, this.yyy + this.pry + 1, this.n.ToString("###").PadLeft(3, ' '), 0);
      this.m_prnCom.Mdisp(this.xxx + 8, this.yyy + this.pry + 1, this.bf.tanto_rec.code.ToString("########").PadLeft(8, ' '), 0);
      // The name prints at xxx + 18, one unit inside the 22-wide name cell.
      this.m_prnCom.Mdisp(this.xxx + 18, this.yyy + this.pry + 1, this.bf.tanto_rec.name, 0);
      checked
      {
        int num1;
        double num2;
        double num3;
        double num4;
        double num5;
        if (this.radioButton5.Checked == true)
        {
          this.nen_moku = this.bf.tanto_rec.mkin[0];
          // The monthly target column is the annual target divided by 12 in integer arithmetic.
          // For example, 1,000,000 prints 83,333.
          this.m_prnCom.Mdisp(this.xxx + 40, this.yyy + this.pry + 1, this.com.ToHalfJust(this.nen_moku / 12, 0).ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          // The month actual is uri[wk_tuki - 1], which is slot 10 for November.
          this.m_prnCom.Mdisp(this.xxx + 56, this.yyy + this.pry + 1, this.bf.tanto_rec.uri[this.wk_tuki - 1].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          // The month's rate uses the month's own target in umok. It is left blank when either
          // value is 0, which also keeps the division away from zero.
          num2 = (double) this.bf.tanto_rec.umok[this.wk_tuki - 1];
          num3 = (double) this.bf.tanto_rec.uri[this.wk_tuki - 1];
          if (num2 != 0.0 && num3 != 0.0)
          {
            // With a target of 1,000 and an actual of 1,200, the rate is 1,200 / 1,000 * 100 =
            // 120.00.
            num4 = this.com.ToHalfJust(num3 / num2 * 100.0, 2);
            // The rate is capped at 999.99 so it still fits the 8-character "####0.00" cell.
            if (num4 > 999.99)
              num4 = 999.99;
            this.m_prnCom.Mdisp(this.xxx + 72, this.yyy + this.pry + 1, num4.ToString("####0.00").PadLeft(8, ' '), 0);
          }
          // num2 and num3 are cleared so they can be reused for the year columns.
          num2 = 0.0;
          num3 = 0.0;
          num1 = this.cf.cntl_rec.hizuke[0];
          while (num1 <= this.syori_ymd)
          {
            // Year-to-date sums step one month at a time from hizuke[0] up to syori_ymd, using
            // month - 1 as the slot. Any month past hizuke[1] is added from slot 12, so uri and
            // ara need 13 slots. For example, hizuke[0] 20240401 and syori_ymd 20241130 add slots
            // 3 to 10.
            int index = (int) num1 % 10000 / 100 - 1;
            if (num1 > this.cf.cntl_rec.hizuke[1])
              index = 12;
            num3 += this.bf.tanto_rec.uri[index];
            num1 = this.com.AddDateTime(num1, 0, 1, 0);
          }
          // The annual target column shows the whole-year target from mkin, not a sum of umok up
          // to the report month.
          num2 = (double) this.nen_moku;
          this.m_prnCom.Mdisp(this.xxx + 82, this.yyy + this.pry + 1, num2.ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          this.m_prnCom.Mdisp(this.xxx + 98, this.yyy + this.pry + 1, num3.ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          // The year rate compares the year-to-date actual with the full annual target. For
          // example, 600,000 against 1,000,000 gives 60.00.
          if (num2 != 0.0 && num3 != 0.0)
          {
            num4 = this.com.ToHalfJust(num3 / num2 * 100.0, 2);
            if (num4 > 999.99)
              num4 = 999.99;
            this.m_prnCom.Mdisp(this.xxx + 114, this.yyy + this.pry + 1, num4.ToString("####0.00").PadLeft(8, ' '), 0);
          }
          // When kousei or the row's actual is 0, the share cell stays blank and kei and goukei[4]
          // do not change, so later shares still chain correctly.
          if (this.kousei != 0.0 && num3 != 0.0)
          {
            // The share column is the difference between rounded cumulative shares, so the printed
            // shares add up to the last cumulative value and rounding errors never pile up. For
            // example, with kousei 300 and three rows of 100, the cumulative values 33.33, 66.67
            // and 100.00 print as 33.33, 33.34 and 33.33.
            num5 = this.com.ToHalfJust((this.kei + num3) / this.kousei * 100.0, 2) - this.goukei[4];
            this.m_prnCom.Mdisp(this.xxx + 124, this.yyy + this.pry + 1, num5.ToString("####0.00").PadLeft(8, ' '), 0);
            this.kei += num3;
            this.goukei[4] += num5;
          }
          // goukei[0] adds num2 / 12.0 through ToHalfJust with 0 digits. Slots 1 to 3 add the
          // month actual, the annual target and the year-to-date actual.
          this.goukei[0] += this.com.ToHalfJust(num2 / 12.0, 0);
          this.goukei[1] += this.bf.tanto_rec.uri[this.wk_tuki - 1];
          this.goukei[2] += num2;
          this.goukei[3] += num3;
        }
        else
        {
          // The gross-profit branch repeats the sales steps, with mkin[1] as the annual target,
          // amok as the month target and ara as the actuals.
          this.nen_moku = this.bf.tanto_rec.mkin[1];
          this.m_prnCom.Mdisp(this.xxx + 40, this.yyy + this.pry + 1, this.com.ToHalfJust(this.nen_moku / 12, 0).ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          this.m_prnCom.Mdisp(this.xxx + 56, this.yyy + this.pry + 1, this.bf.tanto_rec.ara[this.wk_tuki - 1].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          num2 = (double) this.bf.tanto_rec.amok[this.wk_tuki - 1];
          num3 = (double) this.bf.tanto_rec.ara[this.wk_tuki - 1];
          if (num2 != 0.0 && num3 != 0.0)
          {
            num4 = this.com.ToHalfJust(num3 / num2 * 100.0, 2);
            if (num4 > 999.99)
              num4 = 999.99;
            this.m_prnCom.Mdisp(this.xxx + 72, this.yyy + this.pry + 1, num4.ToString("####0.00").PadLeft(8, ' '), 0);
          }
          num2 = 0.0;
          num3 = 0.0;
          num1 = this.cf.cntl_rec.hizuke[0];
          while (num1 <= this.syori_ymd)
          {
            int index = (int) num1 % 10000 / 100 - 1;
            if (num1 > this.cf.cntl_rec.hizuke[1])
              index = 12;
            num2 += this.bf.tanto_rec.amok[index];
            num3 += this.bf.tanto_rec.ara[index];
            num1 = this.com.AddDateTime(num1, 0, 1, 0);
          }
          num2 = (double) this.nen_moku;
          this.m_prnCom.Mdisp(this.xxx + 82, this.yyy + this.pry + 1, num2.ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          this.m_prnCom.Mdisp(this.xxx + 98, this.yyy + this.pry + 1, num3.ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          if (num2 != 0.0 && num3 != 0.0)
          {
            num4 = this.com.ToHalfJust(num3 / num2 * 100.0, 2);
            if (num4 > 999.99)
              num4 = 999.99;
            this.m_prnCom.Mdisp(this.xxx + 114, this.yyy + this.pry + 1, num4.ToString("####0.00").PadLeft(8, ' '), 0);
          }
          if (this.kousei != 0.0 && num3 != 0.0)
          {
            num5 = this.com.ToHalfJust((this.kei + num3) / this.kousei * 100.0, 2) - this.goukei[4];
            this.m_prnCom.Mdisp(this.xxx + 124, this.yyy + this.pry + 1, num5.ToString("####0.00").PadLeft(8, ' '), 0);
            this.kei += num3;
            this.goukei[4] += num5;
          }
          this.goukei[0] += this.com.ToHalfJust(num2 / 12.0, 0);
          this.goukei[1] += this.bf.tanto_rec.ara[this.wk_tuki - 1];
          this.goukei[2] += num2;
          this.goukei[3] += num3;
        }
      }
    }

    /// <summary>
    /// Prints the totals row. The rates use the summed values and the same zero check and 999.99
    /// cap as the rows. The share total is the sum of printed shares.
    /// </summary>
    private void tan_goukei_A4()
    {
      // The totals row reads the goukei slots filled by every printed row. The share total prints
      // even when it is 0, without the zero check the rates use.
      this.m_prnCom.MdispAve(this.xxx + 9, this.yyy + this.pry + 1, "【 合  計 】", 6, 0);
      this.m_prnCom.Mdisp(this.xxx + 40, this.yyy + this.pry + 1, this.goukei[0].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
      this.m_prnCom.Mdisp(this.xxx + 56, this.yyy + this.pry + 1, this.goukei[1].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
      if (this.goukei[0] != 0.0 && this.goukei[1] != 0.0)
      {
        double Data = this.com.ToHalfJust(this.goukei[1] / this.goukei[0] * 100.0, 2);
        if (Data > 999.99)
          Data = 999.99;
        this.m_prnCom.Mdisp(this.xxx + 72, this.yyy + this.pry + 1, Data.ToString("####0.00").PadLeft(8, ' '), 0);
      }
      this.m_prnCom.Mdisp(this.xxx + 82, this.yyy + this.pry + 1, this.goukei[2].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
      this.m_prnCom.Mdisp(this.xxx + 98, this.yyy + this.pry + 1, this.goukei[3].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
      if (this.goukei[2] != 0.0 && this.goukei[3] != 0.0)
      {
        double Data = this.com.ToHalfJust(this.goukei[3] / this.goukei[2] * 100.0, 2);
        if (Data > 999.99)
          Data = 999.99;
        this.m_prnCom.Mdisp(this.xxx + 114, this.yyy + this.pry + 1, Data.ToString("####0.00").PadLeft(8, ' '), 0);
      }
      // With printed shares of 33.33, 33.34 and 33.33, this prints 100.00, which is the last
      // cumulative value.
      this.m_prnCom.Mdisp(this.xxx + 124, this.yyy + this.pry + 1, this.goukei[4].ToString("####0.00").PadLeft(8, ' '), 0);
    }

    /// <summary>
    /// Draws the row grid and box for the rows used on this page.
    /// </summary>
    private void tan_footer_A4(short minus)
    {
      checked
      {
        string str = this.com.ConvToString(this.pry - (int) minus);
        // The grid below the header has pry - minus rows. With pry at 47 and minus 3, that is 44
        // rows, from yyy + 6 to yyy + 50.
        this.m_prnCom.Ptable(this.xxx + 1, this.yyy + 5, "6,10,22,16,16,10,16,16,10,10", str, 1, 1);
        // The box is drawn from yyy + 6 down by pry - minus, the same row count as the grid.
        this.m_prnCom.Pbox(this.xxx + 1, this.yyy + 6, this.xxx + 133, this.yyy + 6 + this.pry - (int) minus, 5, 0, 5);
      }
    }

    /// <summary>
    /// Prints the classification report with the same two-pass layout as the staff report, in code
    /// order.
    /// </summary>
    private void bun_loop_A41()
    {
      // Starts like tan_loop_A41, but here the progress window opens before the first pass.
      this.xxx = 10;
      this.yyy = 7;
      this.pry = 0;
      this.wk_page = 0;
      checked
      {
        this.wk_tuki = this.com.ConvToInt(this.fcDate1.ValueNumberDate) % 10000 / 100;
        this.wk_s_tuki = (int) this.cf.cntl_rec.hizuke[0] % 10000 / 100;
        string Param = !this.radioButton1.Checked ? "【分類月報】" : "【担当者月報】";
        if (!this.m_prnCom.StartDocument())
          return;
        this.m_prnCom.PrnInit(Param, PaperKind.A4, true);
        this.m_prnCom.m_AutoHaba = true;
        this.m_prnCom.m_AutoHabaFull = true;
        getuji_01_sub2 getujiO1Sub2 = new getuji_01_sub2();
        getujiO1Sub2.sw = 2;
        getujiO1Sub2.Show();
        Application.DoEvents();
        // The recordset only supplies codes. Each full record comes from bf.Bunrui_read by nendo
        // and code.
        string SQL = "select * from 分類マスタファイル where nendo  = " + this.cf.cntl_rec.nendo.ToString();
        // order by code keeps the code <= en_code stop test in step with the walk.
        string SQL1 = SQL + " and code between " + this.st_code.ToString() + " and " + this.en_code.ToString() + " order by code";
        this.m_BUNRUI.Open(SQL1, this.db.GetConnection);
        if (!this.m_BUNRUI.EOF())
        {
          this.m_BUNRUI.MoveFirst();
          this.bf.bunrui_sql = "select * from 分類マスタファイル where nendo = " + this.cf.cntl_rec.nendo.ToString();
          this.bf.bunrui_sql = this.bf.bunrui_sql + " and code = " + this.com.ConvToInt(this.m_BUNRUI.OReader("code")).ToString();
          int num1 = this.bf.Bunrui_read();
          // The first pass sums every classification in the range, whether or not the second pass
          // later prints it.
          this.kousei = 0.0;
          while (num1 == 0 && this.bf.bunrui_rec.nendo == this.cf.cntl_rec.nendo && this.bf.bunrui_rec.code <= this.en_code)
          {
            if (this.radioButton5.Checked == true)
            {
              this.nen_moku = this.bf.bunrui_rec.mkin[0];
              // Uses the same slot range as the staff first pass. Start month 4 and report month 2
              // give slots 3 to 13, wrapped by % 12.
              int num2 = this.wk_s_tuki - 1;
              int num3 = this.wk_tuki < this.wk_s_tuki ? this.wk_tuki + 11 : this.wk_tuki - 1;
              int num4 = num2;
              while (num4 <= num3)
              {
                this.kousei += this.bf.bunrui_rec.uri[num4 % 12];
                ++num4;
              }
            }
            else
            {
              this.nen_moku = this.bf.bunrui_rec.mkin[1];
              int num2 = this.wk_s_tuki - 1;
              int num3 = this.wk_tuki < this.wk_s_tuki ? this.wk_tuki + 11 : this.wk_tuki - 1;
              int num4 = num2;
              while (num4 <= num3)
              {
                this.kousei += this.bf.bunrui_rec.ara[num4 % 12];
                ++num4;
              }
            }
            this.m_BUNRUI.MoveNext();
            if (!this.m_BUNRUI.EOF())
            {
              this.bf.bunrui_sql = "select * from 分類マスタファイル where nendo = " + this.cf.cntl_rec.nendo.ToString();
              this.bf.bunrui_sql = this.bf.bunrui_sql + " and code = " + this.com.ConvToInt(this.m_BUNRUI.OReader("code")).ToString();
              num1 = this.bf.Bunrui_read();
            }
            else
              num1 = 99;
          }
        }
        // The totals, kei and n are cleared before the printing pass.
        int num5 = 0;
        do
        {
          this.goukei[num5] = 0.0;
          ++num5;
        }
        while (num5 <= 4);
        this.kei = 0.0;
        this.n = 0;
        string SQL2 = "select * from 分類マスタファイル where nendo  = " + this.cf.cntl_rec.nendo.ToString();
        string SQL3 = SQL2 + " and code between " + this.st_code.ToString() + " and " + this.en_code.ToString() + " order by code";
        // Reopening the query restarts the walk for printing.
        this.m_BUNRUI.Open(SQL3, this.db.GetConnection);
        if (!this.m_BUNRUI.EOF())
        {
          this.m_BUNRUI.MoveFirst();
          this.bf.bunrui_sql = "select * from 分類マスタファイル where nendo = " + this.cf.cntl_rec.nendo.ToString();
          this.bf.bunrui_sql = this.bf.bunrui_sql + " and code = " + this.com.ConvToInt(this.m_BUNRUI.OReader("code")).ToString();
          int num1 = this.bf.Bunrui_read();
          // Same stop rule as the first pass: a record of another nendo, a code past en_code or a
          // failed read ends the walk.
          while (num1 == 0 && this.bf.bunrui_rec.nendo == this.cf.cntl_rec.nendo && this.bf.bunrui_rec.code <= this.en_code)
          {
            // A classification is printed only if some month in slots 0 to 11 has a positive
            // amount. Skipped rows still count in kousei from the first pass.
            this.sflg = 0;
            // Sales checks uri and gross profit checks ara. One positive month is enough, and zero
            // or negative amounts alone leave sflg at 0.
            if (this.radioButton5.Checked == true)
            {
              int num3 = 0;
              do
              {
                if ((double) this.bf.bunrui_rec.uri[num3] > 0.0)
                  this.sflg = 99;
                ++num3;
              }
              while (num3 <= 11);
            }
            else
            {
              int num3 = 0;
              do
              {
                if ((double) this.bf.bunrui_rec.ara[num3] > 0.0)
                  this.sflg = 99;
                ++num3;
              }
              while (num3 <= 11);
            }
            // Only rows that pass the check open pages, move pry or reach bun_print_A4, so page
            // breaks and row numbers ignore skipped codes.
            if (this.sflg == 99)
            {
              if (this.pry == 0)
              {
                this.m_prnCom.StartPage();
                this.bun_header_A4();
                this.pry = 5;
                this.wk_number = 0;
              }
              if (this.pry > 46)
              {
                this.bun_footer_A4((short) 3);
                this.m_prnCom.EndPage();
                this.m_prnCom.StartPage();
                this.bun_header_A4();
                this.pry = 5;
                this.wk_number = 0;
              }
              ++this.wk_number;
              // wk_number moves only inside the sflg check, so separators count printed rows only.
              if (this.wk_number > 1 && this.wk_number % 10 == 1)
              {
                this.m_prnCom.Pline(this.xxx + 1, this.yyy + this.pry + 2, this.xxx + 133, this.yyy + this.pry + 2, 1, 0, 5);
                ++this.pry;
              }
              this.bun_print_A4();
              ++this.pry;
            }
            // The walk moves on whether or not the row printed.
            this.m_BUNRUI.MoveNext();
            if (!this.m_BUNRUI.EOF())
            {
              this.bf.bunrui_sql = "select * from 分類マスタファイル where nendo = " + this.cf.cntl_rec.nendo.ToString();
              this.bf.bunrui_sql = this.bf.bunrui_sql + " and code = " + this.com.ConvToInt(this.m_BUNRUI.OReader("code")).ToString();
              num1 = this.bf.Bunrui_read();
            }
            else
              num1 = 99;
          }
        }
        // If every classification was skipped, pry is still 0 and no page prints.
        if (this.pry > 0)
        {
          if (this.pry > 46)
          {
            this.bun_footer_A4((short) 3);
            this.m_prnCom.EndPage();
            this.m_prnCom.StartPage();
            this.bun_header_A4();
            this.pry = 4;
            this.wk_number = 0;
          }
          this.m_prnCom.Pline(this.xxx + 1, this.yyy + this.pry + 2, this.xxx + 133, this.yyy + this.pry + 2, 1, 0, 5);
          ++this.pry;
          this.bun_goukei_A4();
          this.bun_footer_A4((short) 3);
          this.m_prnCom.EndPage();
        }
        this.m_prnCom.EndDocument();
        getujiO1Sub2.Close();
      }
    }

    /// <summary>
    /// Classification page header. Only the title and the code and name headings differ from the
    /// staff page.
    /// </summary>
    private void bun_header_A4()
    {
      // Same layout as tan_header_A4, except that the title sits at 5250 rather than 5150 and the
      // code and name headings differ.
      this.m_prnCom.Sfont(2, 15.0, 200, 0, 0, 0, 0);
      if (this.radioButton5.Checked == true)
        this.m_prnCom.Mdisp(5250, 900, "＊＊＊分類月報［売上］＊＊＊", 1);
      else
        this.m_prnCom.Mdisp(5250, 900, "＊＊＊分類月報［粗利］＊＊＊", 1);
      this.m_prnCom.Sfont(2, 10.0, 100, 0, 0, 0, 0);
      int num1 = this.m_prnCom.Mhigh(1);
      int num2 = this.m_prnCom.Mhigh(0);
      checked
      {
        string Param = this.cf.cntl_rec.nkbn != (short) 0 ? this.com.DateString2("NGjj年MM月dd日", this.today) : this.com.DateString2("YYYY年MM月dd日", this.today);
        string str1 = Param + "　現在";
        this.ofx = (float) (this.xxx + 2) * 0.1765f * 10f;
        this.ofy = (float) this.yyy * 0.353f * 10f;
        this.m_prnCom.Mdisp(this.xxx + 2, this.yyy, str1, 0);
        string str2 = this.cf.cntl_rec.nkbn != (short) 0 ? this.com.DateString2("NGjj年MM月dd日", (int) this.syori_ymd / 100 * 100 + 1) : this.com.DateString2("YYYY年MM月dd日", (int) this.syori_ymd / 100 * 100 + 1);
        string str3 = str2 + "～";
        string str4 = this.cf.cntl_rec.nkbn != (short) 0 ? str3 + this.com.DateString2("NGjj年MM月dd日", this.syori_ymd) : str3 + this.com.DateString2("YYYY年MM月dd日", this.syori_ymd);
        this.ofx = (float) (this.xxx + 30) * 0.1765f * 10f;
        this.ofy = (float) this.yyy * 0.353f * 10f;
        this.m_prnCom.Mdisp(this.xxx + 30, this.yyy, str4, 0);
        ++this.wk_page;
        string str5 = "Page:" + this.wk_page.ToString("####").PadLeft(4, ' ');
        this.m_prnCom.Mdisp(this.xxx + 123, this.yyy - 2, str5, 0);
        this.m_prnCom.Mdisp(this.xxx + 101, this.yyy, this.cf.cntl_rec.syamei, 0);
        this.m_prnCom.Ptable(this.xxx + 39, this.yyy + 1, "42,52", "2", 1, 1);
        this.m_prnCom.Ptable(this.xxx + 1, this.yyy + 3, "6,10,22,16,16,10,16,16,10,10", "2", 1, 1);
        this.m_prnCom.Pbox(this.xxx + 1, this.yyy + 2, this.xxx + 133, this.yyy + 6, 5, 0, 5);
        this.m_prnCom.Sfont(2, 12.0, 150, 0, 0, 0, 0);
        this.m_prnCom.Mdisp((this.xxx + 53) * num1, (this.yyy + 2) * num2, "月     次", 1);
        this.m_prnCom.Mdisp((this.xxx + 101) * num1, (this.yyy + 2) * num2, "年     度", 1);
        this.m_prnCom.Sfont(2, 10.0, 100, 0, 0, 0, 0);
        this.m_prnCom.Mdisp(this.xxx + 2, this.yyy + 4, "Ｎｏ", 0);
        this.m_prnCom.Mdisp(this.xxx + 8, this.yyy + 4, "分類CD", 0);
        this.m_prnCom.MdispAve(this.xxx + 20, this.yyy + 4, "分類名", 16, 0);
        this.m_prnCom.MdispAve(this.xxx + 40, this.yyy + 4, "売上目標額", 14, 0);
        this.m_prnCom.MdispAve(this.xxx + 56, this.yyy + 4, "実績金額", 14, 0);
        this.m_prnCom.MdispAve(this.xxx + 72, this.yyy + 4, "達成率％", 8, 0);
        this.m_prnCom.MdispAve(this.xxx + 82, this.yyy + 4, "売上目標額", 14, 0);
        this.m_prnCom.MdispAve(this.xxx + 98, this.yyy + 4, "実績金額", 14, 0);
        this.m_prnCom.MdispAve(this.xxx + 114, this.yyy + 4, "達成率％", 8, 0);
        this.m_prnCom.MdispAve(this.xxx + 124, this.yyy + 4, "構成比％", 8, 0);
      }
    }

    /// <summary>
    /// Prints one classification row, with the same columns and totals as tan_print_A4.
    /// </summary>
    private void bun_print_A4()
    {
      checked { ++this.n; }
      // The row number prints at xxx + 2, one unit left of where the staff rows place it.
      this.m_prnCom.Mdisp(this.xxx + 2, this.yyy + this.pry + 1, this.n.ToString("###").PadLeft(3, ' '), 0);
      this.m_prnCom.Mdisp(this.xxx + 8, this.yyy + this.pry + 1, this.bf.bunrui_rec.code.ToString("########").PadLeft(8, ' '), 0);
      this.m_prnCom.Mdisp(this.xxx + 18, this.yyy + this.pry + 1, this.bf.bunrui_rec.name, 0);
      checked
      {
        int num1;
        double num2;
        double num3;
        double num4;
        double num5;
        // The sales branch runs the same column steps as the staff rows, using bunrui_rec in place
        // of tanto_rec.
        if (this.radioButton5.Checked == true)
        {
          this.nen_moku = this.bf.bunrui_rec.mkin[0];
          this.m_prnCom.Mdisp(this.xxx + 40, this.yyy + this.pry + 1, this.com.ToHalfJust(this.nen_moku / 12, 0).ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          this.m_prnCom.Mdisp(this.xxx + 56, this.yyy + this.pry + 1, this.bf.bunrui_rec.uri[this.wk_tuki - 1].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          num2 = (double) this.bf.bunrui_rec.umok[this.wk_tuki - 1];
          num3 = (double) this.bf.bunrui_rec.uri[this.wk_tuki - 1];
          if (num2 != 0.0 && num3 != 0.0)
          {
            num4 = this.com.ToHalfJust(num3 / num2 * 100.0, 2);
            if (num4 > 999.99)
              num4 = 999.99;
            this.m_prnCom.Mdisp(this.xxx + 72, this.yyy + this.pry + 1, num4.ToString("####0.00").PadLeft(8, ' '), 0);
          }
          num2 = 0.0;
          num3 = 0.0;
          num1 = this.cf.cntl_rec.hizuke[0];
          while (num1 <= this.syori_ymd)
          {
            // Months past hizuke[1] go into slot 12, as in the staff rows.
            int index = (int) num1 % 10000 / 100 - 1;
            if (num1 > this.cf.cntl_rec.hizuke[1])
              index = 12;
            num3 += this.bf.bunrui_rec.uri[index];
            num1 = this.com.AddDateTime(num1, 0, 1, 0);
          }
          num2 = (double) this.nen_moku;
          this.m_prnCom.Mdisp(this.xxx + 82, this.yyy + this.pry + 1, num2.ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          this.m_prnCom.Mdisp(this.xxx + 98, this.yyy + this.pry + 1, num3.ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          if (num2 != 0.0 && num3 != 0.0)
          {
            num4 = this.com.ToHalfJust(num3 / num2 * 100.0, 2);
            if (num4 > 999.99)
              num4 = 999.99;
            this.m_prnCom.Mdisp(this.xxx + 114, this.yyy + this.pry + 1, num4.ToString("####0.00").PadLeft(8, ' '), 0);
          }
          if (this.kousei != 0.0 && num3 != 0.0)
          {
            // Same cumulative share rule as the staff rows: the printed shares add up to the last
            // cumulative value.
            num5 = this.com.ToHalfJust((this.kei + num3) / this.kousei * 100.0, 2) - this.goukei[4];
            this.m_prnCom.Mdisp(this.xxx + 124, this.yyy + this.pry + 1, num5.ToString("####0.00").PadLeft(8, ' '), 0);
            this.kei += num3;
            this.goukei[4] += num5;
          }
          // The totals gather the same four values as the staff rows: monthly target, month
          // actual, annual target and year-to-date actual.
          this.goukei[0] += this.com.ToHalfJust(num2 / 12.0, 0);
          this.goukei[1] += this.bf.bunrui_rec.uri[this.wk_tuki - 1];
          this.goukei[2] += num2;
          this.goukei[3] += num3;
        }
        else
        {
          // Gross profit uses mkin[1] as the annual target, amok for the month rate and ara for
          // every actual.
          this.nen_moku = this.bf.bunrui_rec.mkin[1];
          this.m_prnCom.Mdisp(this.xxx + 40, this.yyy + this.pry + 1, this.com.ToHalfJust(this.nen_moku / 12, 0).ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          this.m_prnCom.Mdisp(this.xxx + 56, this.yyy + this.pry + 1, this.bf.bunrui_rec.ara[this.wk_tuki - 1].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          num2 = (double) this.bf.bunrui_rec.amok[this.wk_tuki - 1];
          num3 = (double) this.bf.bunrui_rec.ara[this.wk_tuki - 1];
          if (num2 != 0.0 && num3 != 0.0)
          {
            num4 = this.com.ToHalfJust(num3 / num2 * 100.0, 2);
            if (num4 > 999.99)
              num4 = 999.99;
            this.m_prnCom.Mdisp(this.xxx + 72, this.yyy + this.pry + 1, num4.ToString("####0.00").PadLeft(8, ' '), 0);
          }
          num2 = 0.0;
          num3 = 0.0;
          num1 = this.cf.cntl_rec.hizuke[0];
          while (num1 <= this.syori_ymd)
          {
            int index = (int) num1 % 10000 / 100 - 1;
            if (num1 > this.cf.cntl_rec.hizuke[1])
              index = 12;
            num3 += this.bf.bunrui_rec.ara[index];
            num1 = this.com.AddDateTime(num1, 0, 1, 0);
          }
          num2 = (double) this.nen_moku;
          this.m_prnCom.Mdisp(this.xxx + 82, this.yyy + this.pry + 1, num2.ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          this.m_prnCom.Mdisp(this.xxx + 98, this.yyy + this.pry + 1, num3.ToString("##,###,###,##0").PadLeft(14, ' '), 0);
          if (num2 != 0.0 && num3 != 0.0)
          {
            num4 = this.com.ToHalfJust(num3 / num2 * 100.0, 2);
            if (num4 > 999.99)
              num4 = 999.99;
            this.m_prnCom.Mdisp(this.xxx + 114, this.yyy + this.pry + 1, num4.ToString("####0.00").PadLeft(8, ' '), 0);
          }
          if (this.kousei != 0.0 && num3 != 0.0)
          {
            num5 = this.com.ToHalfJust((this.kei + num3) / this.kousei * 100.0, 2) - this.goukei[4];
            this.m_prnCom.Mdisp(this.xxx + 124, this.yyy + this.pry + 1, num5.ToString("####0.00").PadLeft(8, ' '), 0);
            this.kei += num3;
            this.goukei[4] += num5;
          }
          this.goukei[0] += this.com.ToHalfJust(num2 / 12.0, 0);
          this.goukei[1] += this.bf.bunrui_rec.ara[this.wk_tuki - 1];
          this.goukei[2] += num2;
          this.goukei[3] += num3;
        }
      }
    }

    /// <summary>
    /// Classification totals row, built the same way as tan_goukei_A4.
    /// </summary>
    private void bun_goukei_A4()
    {
      this.m_prnCom.MdispAve(this.xxx + 9, this.yyy + this.pry + 1, "【 合  計 】", 6, 0);
      this.m_prnCom.Mdisp(this.xxx + 40, this.yyy + this.pry + 1, this.goukei[0].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
      this.m_prnCom.Mdisp(this.xxx + 56, this.yyy + this.pry + 1, this.goukei[1].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
      if (this.goukei[0] != 0.0 && this.goukei[1] != 0.0)
      {
        double Data = this.com.ToHalfJust(this.goukei[1] / this.goukei[0] * 100.0, 2);
        if (Data > 999.99)
          Data = 999.99;
        this.m_prnCom.Mdisp(this.xxx + 72, this.yyy + this.pry + 1, Data.ToString("####0.00").PadLeft(8, ' '), 0);
      }
      this.m_prnCom.Mdisp(this.xxx + 82, this.yyy + this.pry + 1, this.goukei[2].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
      this.m_prnCom.Mdisp(this.xxx + 98, this.yyy + this.pry + 1, this.goukei[3].ToString("##,###,###,##0").PadLeft(14, ' '), 0);
      if (this.goukei[2] != 0.0 && this.goukei[3] != 0.0)
      {
        double Data = this.com.ToHalfJust(this.goukei[3] / this.goukei[2] * 100.0, 2);
        if (Data > 999.99)
          Data = 999.99;
        this.m_prnCom.Mdisp(this.xxx + 114, this.yyy + this.pry + 1, Data.ToString("####0.00").PadLeft(8, ' '), 0);
      }
      this.m_prnCom.Mdisp(this.xxx + 124, this.yyy + this.pry + 1, this.goukei[4].ToString("####0.00").PadLeft(8, ' '), 0);
    }

    /// <summary>
    /// Classification version of the grid and box footer, with the same row count pry - minus.
    /// </summary>
    private void bun_footer_A4(short minus)
    {
      checked
      {
        string str = this.com.ConvToString(this.pry - (int) minus);
        this.m_prnCom.Ptable(this.xxx + 1, this.yyy + 5, "6,10,22,16,16,10,16,16,10,10", str, 1, 1);
        this.m_prnCom.Pbox(this.xxx + 1, this.yyy + 6, this.xxx + 133, this.yyy + 6 + this.pry - (int) minus, 5, 0, 5);
      }
    }

    private void zahyou(int x1, int y1, int x2, int y2)
    {
      this.ofx = 0.0f;
      this.ofy1 = 0.0f;
      this.ofx1 = 0.0f;
      this.ofy1 = 0.0f;
      // This converts twips to millimetres, at 1440 twips and 25.4 mm per inch. For example, 1440
      // becomes 25.4.
      this.ofx = (float) x1 / 1440f * 25.4f;
      this.ofy = (float) y1 / 1440f * 25.4f;
      this.ofx1 = (float) x2 / 1440f * 25.4f;
      this.ofy1 = (float) y2 / 1440f * 25.4f;
    }

    private void fcDate2_Leave(object sender, EventArgs e)
    {
      checked
      {
        // The same check as printing: a day part of 00 sends focus back to fcDate2.
        if (this.com.ConvToInt(this.fcDate2.ValueNumberDate) % 100 != 0)
          return;
        MessageBox.Show("日付入力が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        this.fcDate2.Focus();
      }
    }

    /// <summary>
    /// Releases the designer components when disposing, then lets Form release the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this.components != null)
          this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places the controls and wires the Enter, Click, Leave, Load and FormClosed
    /// handlers. Each pair of radio buttons sits in its own panel, so a choice in one panel never
    /// clears another. The date and number values set here are replaced in Load.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.label13 = new Label();
      this.label1 = new Label();
      this.fcDate2 = new DorvoZa.Control.FcDate();
      this.panel1 = new Panel();
      this.radioButton2 = new RadioButton();
      this.radioButton1 = new RadioButton();
      this.label4 = new Label();
      this.button8 = new Button();
      this.button7 = new Button();
      this.label3 = new Label();
      this.fcDate1 = new DorvoZa.Control.FcDate();
      this.panel2 = new Panel();
      this.radioButton3 = new RadioButton();
      this.radioButton4 = new RadioButton();
      this.label2 = new Label();
      this.fcNumber3 = new DorvoZa.Control.FcNumber();
      this.label9 = new Label();
      this.fcNumber2 = new DorvoZa.Control.FcNumber();
      this.label8 = new Label();
      this.button6 = new Button();
      this.button5 = new Button();
      this.button4 = new Button();
      this.button3 = new Button();
      this.panel3 = new Panel();
      this.radioButton5 = new RadioButton();
      this.radioButton6 = new RadioButton();
      this.label5 = new Label();
      this.checkBox1 = new CheckBox();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.SuspendLayout();
      this.label13.ForeColor = Color.Black;
      this.label13.ImageAlign = ContentAlignment.MiddleLeft;
      this.label13.Location = new Point(0, -2);
      this.label13.Name = "label13";
      this.label13.Size = new Size(552, 26);
      this.label13.TabIndex = 181;
      this.label13.Text = "【 担当者・分類月報 】";
      this.label13.TextAlign = ContentAlignment.MiddleCenter;
      this.label1.BackColor = Color.FromArgb(192, (int) byte.MaxValue, (int) byte.MaxValue);
      this.label1.ForeColor = Color.Black;
      this.label1.ImageAlign = ContentAlignment.MiddleLeft;
      this.label1.Location = new Point(23, 34);
      this.label1.Name = "label1";
      this.label1.Size = new Size(132, 26);
      this.label1.TabIndex = 185;
      this.label1.Text = "出\u3000力\u3000日\u3000付";
      this.label1.TextAlign = ContentAlignment.MiddleLeft;
      this.fcDate2.FC_CalendarBtn = false;
      this.fcDate2.FC_DateFormat = (DorvoZa.Control.FcDate.eDateFromat) 3;
      this.fcDate2.FC_DateFormatCustom = "";
      this.fcDate2.FC_DefaultDate = true;
      this.fcDate2.FC_EnterMove = false;
      this.fcDate2.FC_EventBtn = false;
      this.fcDate2.FC_NengoSelect = 0;
      this.fcDate2.FC_ShiftKeyDateControl = 0;
      this.fcDate2.FC_ShiftKeyTimeControl = 0;
      this.fcDate2.FC_SpaceKeyDateControl = (DorvoZa.Control.FcDate.eKeyDateControl) 2;
      this.fcDate2.FC_SpaceKeyTimeControl = (DorvoZa.Control.FcDate.eKeyTimeControl) 2;
      this.fcDate2.FC_TimeZoneSelect = 0;
      this.fcDate2.FC_UpDownEnable = true;
      this.fcDate2.ImeMode = ImeMode.Off;
      this.fcDate2.Location = new Point(162, 34);
      this.fcDate2.Margin = new Padding(3, 4, 3, 4);
      this.fcDate2.Name = "fcDate2";
      this.fcDate2.Size = new Size(175, 26);
      this.fcDate2.TabIndex = 184;
      this.fcDate2.Text = "令和 06年11月13日";
      ((TextBox) this.fcDate2).TextAlign = HorizontalAlignment.Center;
      this.fcDate2.ValueDateTime = new DateTime?(new DateTime(2024, 11, 13, 0, 0, 0, 0));
      this.fcDate2.ValueNumberDate = 20241113;
      this.fcDate2.ValueNumberDateTime = 20241113000000L;
      this.fcDate2.ValueNumberTime = 0;
      this.fcDate2.Enter += new EventHandler(this.fcDate2_Enter);
      this.fcDate2.Leave += new EventHandler(this.fcDate2_Leave);
      this.panel1.Controls.Add(this.radioButton2);
      this.panel1.Controls.Add(this.radioButton1);
      this.panel1.Location = new Point(162, 76);
      this.panel1.Margin = new Padding(3, 4, 3, 4);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(276, 32);
      this.panel1.TabIndex = 187;
      this.radioButton2.Appearance = Appearance.Button;
      this.radioButton2.Location = new Point(140, 1);
      this.radioButton2.Margin = new Padding(3, 4, 3, 4);
      this.radioButton2.Name = "radioButton2";
      this.radioButton2.Size = new Size(133, 29);
      this.radioButton2.TabIndex = 186;
      this.radioButton2.TabStop = true;
      this.radioButton2.Text = "　  分類月報　";
      this.radioButton2.UseVisualStyleBackColor = true;
      this.radioButton2.Click += new EventHandler(this.radioButton2_Click);
      this.radioButton2.Enter += new EventHandler(this.radioButton2_Enter);
      this.radioButton1.Appearance = Appearance.Button;
      this.radioButton1.AutoSize = true;
      this.radioButton1.Location = new Point(0, 1);
      this.radioButton1.Margin = new Padding(3, 4, 3, 4);
      this.radioButton1.Name = "radioButton1";
      this.radioButton1.Size = new Size(140, 29);
      this.radioButton1.TabIndex = 185;
      this.radioButton1.TabStop = true;
      this.radioButton1.Text = "　担当者月報　";
      this.radioButton1.UseVisualStyleBackColor = true;
      this.radioButton1.Click += new EventHandler(this.radioButton1_Click);
      this.radioButton1.Enter += new EventHandler(this.radioButton1_Enter);
      this.label4.BackColor = Color.FromArgb(192, (int) byte.MaxValue, (int) byte.MaxValue);
      this.label4.ForeColor = Color.Black;
      this.label4.ImageAlign = ContentAlignment.MiddleLeft;
      this.label4.Location = new Point(23, 79);
      this.label4.Name = "label4";
      this.label4.Size = new Size(132, 26);
      this.label4.TabIndex = 186;
      this.label4.Text = "処\u3000理\u3000区\u3000分";
      this.label4.TextAlign = ContentAlignment.MiddleLeft;
      this.button8.Location = new Point(412, 215);
      this.button8.Margin = new Padding(3, 4, 3, 4);
      this.button8.Name = "button8";
      this.button8.Size = new Size(61, 36);
      this.button8.TabIndex = 207;
      this.button8.Text = "＞＞";
      this.button8.UseVisualStyleBackColor = true;
      this.button8.Click += new EventHandler(this.button8_Click);
      this.button7.Location = new Point(344, 215);
      this.button7.Margin = new Padding(3, 4, 3, 4);
      this.button7.Name = "button7";
      this.button7.Size = new Size(61, 36);
      this.button7.TabIndex = 206;
      this.button7.Text = "＜＜";
      this.button7.UseVisualStyleBackColor = true;
      this.button7.Click += new EventHandler(this.button7_Click);
      this.label3.BackColor = Color.FromArgb(192, (int) byte.MaxValue, (int) byte.MaxValue);
      this.label3.ForeColor = Color.Black;
      this.label3.ImageAlign = ContentAlignment.MiddleLeft;
      this.label3.Location = new Point(23, 220);
      this.label3.Name = "label3";
      this.label3.Size = new Size(132, 26);
      this.label3.TabIndex = 205;
      this.label3.Text = "日\u3000付\u3000範\u3000囲";
      this.label3.TextAlign = ContentAlignment.MiddleLeft;
      this.fcDate1.FC_CalendarBtn = false;
      this.fcDate1.FC_DateFormat = (DorvoZa.Control.FcDate.eDateFromat) 7;
      this.fcDate1.FC_DateFormatCustom = "";
      this.fcDate1.FC_DefaultDate = true;
      this.fcDate1.FC_EnterMove = false;
      this.fcDate1.FC_EventBtn = false;
      this.fcDate1.FC_NengoSelect = 0;
      this.fcDate1.FC_ShiftKeyDateControl = 0;
      this.fcDate1.FC_ShiftKeyTimeControl = 0;
      this.fcDate1.FC_SpaceKeyDateControl = (DorvoZa.Control.FcDate.eKeyDateControl) 2;
      this.fcDate1.FC_SpaceKeyTimeControl = (DorvoZa.Control.FcDate.eKeyTimeControl) 2;
      this.fcDate1.FC_TimeZoneSelect = 0;
      this.fcDate1.FC_UpDownEnable = true;
      this.fcDate1.ImeMode = ImeMode.Off;
      this.fcDate1.Location = new Point(162, 220);
      this.fcDate1.Margin = new Padding(3, 4, 3, 4);
      this.fcDate1.Name = "fcDate1";
      this.fcDate1.Size = new Size(175, 26);
      this.fcDate1.TabIndex = 204;
      this.fcDate1.Text = "令和 06年11月";
      ((TextBox) this.fcDate1).TextAlign = HorizontalAlignment.Center;
      this.fcDate1.ValueDateTime = new DateTime?(new DateTime(2024, 11, 13, 0, 0, 0, 0));
      this.fcDate1.ValueNumberDate = 20241113;
      this.fcDate1.ValueNumberDateTime = 20241113000000L;
      this.fcDate1.ValueNumberTime = 0;
      this.fcDate1.Enter += new EventHandler(this.fcDate1_Enter);
      this.panel2.Controls.Add(this.radioButton3);
      this.panel2.Controls.Add(this.radioButton4);
      this.panel2.Location = new Point(166, 124);
      this.panel2.Margin = new Padding(3, 4, 3, 4);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(372, 32);
      this.panel2.TabIndex = 203;
      this.radioButton3.Appearance = Appearance.Button;
      this.radioButton3.AutoSize = true;
      this.radioButton3.Location = new Point(0, 0);
      this.radioButton3.Margin = new Padding(3, 4, 3, 4);
      this.radioButton3.Name = "radioButton3";
      this.radioButton3.Size = new Size(185, 29);
      this.radioButton3.TabIndex = 186;
      this.radioButton3.TabStop = true;
      this.radioButton3.Text = "　指定月１ヶ月集計　";
      this.radioButton3.UseVisualStyleBackColor = true;
      this.radioButton3.Enter += new EventHandler(this.radioButton3_Enter);
      this.radioButton4.Appearance = Appearance.Button;
      this.radioButton4.AutoSize = true;
      this.radioButton4.Location = new Point(187, 0);
      this.radioButton4.Margin = new Padding(3, 4, 3, 4);
      this.radioButton4.Name = "radioButton4";
      this.radioButton4.Size = new Size(178, 29);
      this.radioButton4.TabIndex = 185;
      this.radioButton4.TabStop = true;
      this.radioButton4.Text = "　年度全範囲集計　";
      this.radioButton4.UseVisualStyleBackColor = true;
      this.radioButton4.Enter += new EventHandler(this.radioButton4_Enter);
      this.label2.BackColor = Color.FromArgb(192, (int) byte.MaxValue, (int) byte.MaxValue);
      this.label2.ForeColor = Color.Black;
      this.label2.ImageAlign = ContentAlignment.MiddleLeft;
      this.label2.Location = new Point(23, 124);
      this.label2.Name = "label2";
      this.label2.Size = new Size(132, 26);
      this.label2.TabIndex = 202;
      this.label2.Text = "範\u3000囲\u3000指\u3000定";
      this.label2.TextAlign = ContentAlignment.MiddleLeft;
      this.fcNumber3.FC_CalcBtn = false;
      this.fcNumber3.FC_EnterMove = true;
      this.fcNumber3.FC_EventBtn = false;
      this.fcNumber3.FC_MinusColor = 0;
      this.fcNumber3.FC_MinusSymbol = 0;
      this.fcNumber3.FC_MoneyDisp = 0;
      this.fcNumber3.FC_NullInfoDisp = false;
      this.fcNumber3.FC_NullInfoText = "入力してください。";
      this.fcNumber3.FC_NumericFormat = "########";
      this.fcNumber3.FC_PlusDisp = false;
      this.fcNumber3.FC_Revers = true;
      this.fcNumber3.FC_ZeroDisp = false;
      this.fcNumber3.ForeColor = Color.Black;
      this.fcNumber3.Location = new Point(302, 266);
      this.fcNumber3.Margin = new Padding(3, 4, 3, 4);
      this.fcNumber3.Name = "fcNumber3";
      this.fcNumber3.Size = new Size(103, 26);
      this.fcNumber3.TabIndex = 211;
      ((TextBox) this.fcNumber3).TextAlign = HorizontalAlignment.Right;
      this.fcNumber3.ValueNumber = new Decimal(0);
      this.fcNumber3.ValueNumberInt = 0;
      this.fcNumber3.Enter += new EventHandler(this.fcNumber3_Enter);
      this.label9.ForeColor = Color.Blue;
      this.label9.ImageAlign = ContentAlignment.MiddleLeft;
      this.label9.Location = new Point(272, 266);
      this.label9.Name = "label9";
      this.label9.Size = new Size(33, 27);
      this.label9.TabIndex = 210;
      this.label9.Text = "～";
      this.label9.TextAlign = ContentAlignment.MiddleLeft;
      this.fcNumber2.FC_CalcBtn = false;
      this.fcNumber2.FC_EnterMove = true;
      this.fcNumber2.FC_EventBtn = false;
      this.fcNumber2.FC_MinusColor = 0;
      this.fcNumber2.FC_MinusSymbol = 0;
      this.fcNumber2.FC_MoneyDisp = 0;
      this.fcNumber2.FC_NullInfoDisp = false;
      this.fcNumber2.FC_NullInfoText = "入力してください。";
      this.fcNumber2.FC_NumericFormat = "########";
      this.fcNumber2.FC_PlusDisp = false;
      this.fcNumber2.FC_Revers = true;
      this.fcNumber2.FC_ZeroDisp = false;
      this.fcNumber2.ForeColor = Color.Black;
      this.fcNumber2.Location = new Point(162, 266);
      this.fcNumber2.Margin = new Padding(3, 4, 3, 4);
      this.fcNumber2.Name = "fcNumber2";
      this.fcNumber2.Size = new Size(103, 26);
      this.fcNumber2.TabIndex = 209;
      ((TextBox) this.fcNumber2).TextAlign = HorizontalAlignment.Right;
      this.fcNumber2.ValueNumber = new Decimal(0);
      this.fcNumber2.ValueNumberInt = 0;
      this.fcNumber2.Enter += new EventHandler(this.fcNumber2_Enter);
      this.label8.BackColor = Color.FromArgb(192, (int) byte.MaxValue, (int) byte.MaxValue);
      this.label8.ForeColor = Color.Black;
      this.label8.ImageAlign = ContentAlignment.MiddleLeft;
      this.label8.Location = new Point(23, 266);
      this.label8.Name = "label8";
      this.label8.Size = new Size(132, 26);
      this.label8.TabIndex = 208;
      this.label8.Text = "範\u3000\u3000\u3000\u3000 \u3000 囲";
      this.label8.TextAlign = ContentAlignment.MiddleLeft;
      this.button6.Location = new Point(409, 351);
      this.button6.Margin = new Padding(3, 4, 3, 4);
      this.button6.Name = "button6";
      this.button6.Size = new Size(134, 36);
      this.button6.TabIndex = 215;
      this.button6.Text = "終\u3000\u3000了/F12";
      this.button6.UseVisualStyleBackColor = true;
      this.button6.Click += new EventHandler(this.button6_Click);
      this.button5.Location = new Point(275, 351);
      this.button5.Margin = new Padding(3, 4, 3, 4);
      this.button5.Name = "button5";
      this.button5.Size = new Size(134, 36);
      this.button5.TabIndex = 214;
      this.button5.Text = "印\u3000\u3000刷/F9";
      this.button5.UseVisualStyleBackColor = true;
      this.button5.Click += new EventHandler(this.button5_Click);
      this.button4.Location = new Point(141, 351);
      this.button4.Margin = new Padding(3, 4, 3, 4);
      this.button4.Name = "button4";
      this.button4.Size = new Size(134, 36);
      this.button4.TabIndex = 213;
      this.button4.Text = "画面表示/F7";
      this.button4.UseVisualStyleBackColor = true;
      this.button4.Click += new EventHandler(this.button4_Click);
      this.button3.Location = new Point(7, 351);
      this.button3.Margin = new Padding(3, 4, 3, 4);
      this.button3.Name = "button3";
      this.button3.Size = new Size(134, 36);
      this.button3.TabIndex = 212;
      this.button3.Text = "CD検索/F6";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new EventHandler(this.button3_Click);
      this.panel3.Controls.Add(this.radioButton5);
      this.panel3.Controls.Add(this.radioButton6);
      this.panel3.Location = new Point(162, 170);
      this.panel3.Margin = new Padding(3, 4, 3, 4);
      this.panel3.Name = "panel3";
      this.panel3.Size = new Size(246, 32);
      this.panel3.TabIndex = 217;
      this.radioButton5.Appearance = Appearance.Button;
      this.radioButton5.AutoSize = true;
      this.radioButton5.Location = new Point(0, 0);
      this.radioButton5.Margin = new Padding(3, 4, 3, 4);
      this.radioButton5.Name = "radioButton5";
      this.radioButton5.Size = new Size(121, 29);
      this.radioButton5.TabIndex = 186;
      this.radioButton5.TabStop = true;
      this.radioButton5.Text = "　売上月報　";
      this.radioButton5.UseVisualStyleBackColor = true;
      this.radioButton5.Enter += new EventHandler(this.radioButton5_Enter);
      this.radioButton6.Appearance = Appearance.Button;
      this.radioButton6.AutoSize = true;
      this.radioButton6.Location = new Point(123, 0);
      this.radioButton6.Margin = new Padding(3, 4, 3, 4);
      this.radioButton6.Name = "radioButton6";
      this.radioButton6.Size = new Size(121, 29);
      this.radioButton6.TabIndex = 185;
      this.radioButton6.TabStop = true;
      this.radioButton6.Text = "　粗利月報　";
      this.radioButton6.UseVisualStyleBackColor = true;
      this.radioButton6.Enter += new EventHandler(this.radioButton6_Enter);
      this.label5.BackColor = Color.FromArgb(192, (int) byte.MaxValue, (int) byte.MaxValue);
      this.label5.ForeColor = Color.Black;
      this.label5.ImageAlign = ContentAlignment.MiddleLeft;
      this.label5.Location = new Point(23, 171);
      this.label5.Name = "label5";
      this.label5.Size = new Size(132, 26);
      this.label5.TabIndex = 216;
      this.label5.Text = "出\u3000力\u3000範\u3000囲";
      this.label5.TextAlign = ContentAlignment.MiddleLeft;
      this.checkBox1.AutoSize = true;
      this.checkBox1.ForeColor = Color.Blue;
      this.checkBox1.Location = new Point(23, 314);
      this.checkBox1.Margin = new Padding(3, 4, 3, 4);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new Size(267, 23);
      this.checkBox1.TabIndex = 218;
      this.checkBox1.Text = "金額ゼロの得意先を印刷しない";
      this.checkBox1.UseVisualStyleBackColor = true;
      this.AutoScaleDimensions = new SizeF(10f, 19f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(550, 398);
      this.Controls.Add(this.checkBox1);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.button6);
      this.Controls.Add(this.button5);
      this.Controls.Add(this.button4);
      this.Controls.Add(this.button3);
      this.Controls.Add(this.fcNumber3);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.fcNumber2);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.button8);
      this.Controls.Add(this.button7);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.fcDate1);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.fcDate2);
      this.Controls.Add(this.label13);
      this.Font = new Font("MS UI Gothic", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
      this.Margin = new Padding(4, 5, 4, 5);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "getuji_02";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "【 担当者・分類月報 】";
      this.FormClosed += new FormClosedEventHandler(this.getuji_02_FormClosed);
      this.Load += new EventHandler(this.getuji_02_Load);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
