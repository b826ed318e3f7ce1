/*
 * Renames a customer code everywhere it is stored. Load connects to the database, shows the
 * caller's code1 as both the fixed old code and the editable new code, and fills the name from the
 * customer master. Start (button or F9) checks the new code, refuses one already in the master,
 * asks for confirmation, runs data_transe and turns its result into a message. Stop (button or F1)
 * sets code2 to 0 and closes. The caller sets code1 before showing the form and reads code2 after
 * it closes: 0 after Stop, the new code after a successful change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CalsaLio;
using ADODB;

namespace 販売管理システム２ {
  public partial class mastar_06_sub4 : Form {
    private Class_keisan1 ks;
    private Class_CntlData bf;
    /// <summary>
    /// code1 must be set before Load runs, since Load copies it into both number boxes and looks it
    /// up in the master; code2 is written by both buttons and by data_transe.
    /// </summary>
    public int code1, code2;
    private string path;
    cfile cf = new cfile();
    /// <summary>
    /// m_data holds each SELECT result in turn, and each Open replaces the previous one, so a
    /// table's loop must finish before the next query; m_data1 runs the UPDATE, INSERT and DELETE
    /// statements so that m_data's cursor is left where it is.
    /// </summary>
    CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
    CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
    CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
    CalsaLio.ComDBRecordset m_data3 = new CalsaLio.ComDBRecordset();

    CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
    CalsaLio.ComCommon com = new CalsaLio.ComCommon();

    public mastar_06_sub4() {
      InitializeComponent();
    }

    private void mastar_06_sub4_Load(object sender, EventArgs e) {
      bf = new Class_CntlData(db);
      ks = new Class_keisan1(db, bf);

      // db.path_word must hold the server path from the local settings before ConnectionDataBase
      // is called.
      cf.local_read();
      path = cf.local_rec.serv_pass;
      // TrimEnd with no arguments removes trailing whitespace.
      path = path.TrimEnd();
      db.path_word = path;

      //DB接続
      try {
        // On a failed connection the user picks the data location in hosyu_01, the settings are
        // read again and one more connection is tried; Load goes on to the code lookup whatever
        // that attempt returns.
        if (db.ConnectionDataBase() != true) {
          MessageBoxButtons btn = MessageBoxButtons.OK;
          MessageBoxIcon icon = MessageBoxIcon.Information;
          MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icon);

          hosyu_01 fs = new hosyu_01();
          fs.ShowDialog();
          cf.local_read();
          path = cf.local_rec.serv_pass;
          path = path.TrimEnd();
          db.path_word = path;
          db.ConnectionDataBase();
        }
      }
      catch (Exception ee) {
        // An exception while connecting is only shown, and Load carries on.
        MessageBox.Show(ee.Message);
      }

      // fcNumber1 keeps the old code for data_transe to read, while fcNumber2 starts equal to it
      // for the user to overwrite.
      fcNumber1.ValueNumber = code1;
      fcNumber2.ValueNumber = code1;

      //対象コードが決まっているのでデータ読み込み
      string w1 = "select * from 得意先マスタファイル where code = " + code1;
      m_data.Open(w1, db.GetConnection);
      // The name is shown only when a master row exists for code1; otherwise fcText2 stays empty.
      if (m_data.EOF() != true) {
        fcText2.Text = com.ConvToString(m_data.OReader("name1"));
      }

      // fcNumber1_Enter and fcText2_Enter send focus back here, so only the new-code box takes
      // input.
      fcNumber2.Focus();

      this.button1.BackColor = Color.Aquamarine;
      this.button2.BackColor = Color.Aquamarine;

    }

    private void mastar_06_sub4_FormClosed(object sender, FormClosedEventArgs e) {
      //DB切断
      if (db.GetConnection.State != (int)ADODB.ObjectStateEnum.adStateClosed) {
        // Disconnects only when the ADODB connection is not already closed, which covers a Load
        // whose connection attempts failed.
        db.UnConnectionDataBase();
      }
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
      // 0x100 and 0x104 are the Windows key-down and system-key-down messages; F1 and F9 call the
      // button handlers directly with null arguments and return false, so the key still goes on to
      // normal handling.
      if (msg.Msg == 0x100 || msg.Msg == 0x104) {
        switch (keyData) {
          case Keys.F1:
            button1_Click(null, null);
            return false;
          case Keys.F9:
            button2_Click(null, null);
            return false;
        }
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    private void fcNumber1_Enter(object sender, EventArgs e) {
      fcNumber2.Focus();
    }

    private void fcText2_Enter(object sender, EventArgs e) {
      fcNumber2.Focus();
    }

    private void button1_Click(object sender, EventArgs e) {
      // 0 tells the caller that no change was made.
      code2 = 0;
      this.Close();
    }

    private void button2_Click(object sender, EventArgs e) {
      //入力チェック
      code2 = com.ConvToInt(fcNumber2.ValueNumber);
      // An empty or non-positive new code keeps focus on the box and does nothing else; code2
      // still holds that value.
      if (code2 <= 0) {
        fcNumber2.Focus();
        return;
      }

      //既存データチェック
      string w1 = "select * from 得意先マスタファイル where code = " + code2;
      // If this query fails to open, the duplicate check is skipped and the flow goes straight to
      // the confirmation. Example: old code 100, new code 250, and a master row for 250 exists, so
      // its name1 is shown and the change stops.
      if (m_data.Open(w1, db.GetConnection) == true) {
        if (m_data.EOF() != true) {
          //エラー表示
          MessageBox.Show("新しいコードのデータが既に存在しています。 " + com.ConvToString(m_data.OReader("name1")), "《 確認 》",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
          fcNumber2.Focus();
          return;
        }
      }
      //確認
      DialogResult result = MessageBox.Show("コード変更を開始してもよろしいですか？ ", "《 確認 》",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (result == DialogResult.No) {
        fcNumber2.Focus();
        return;
      }


      //変更処理
      int ret = data_transe();

      //正否チェック
      if (ret == 0) {
        // On success code2 keeps the new code for the caller and the form closes.
        MessageBox.Show("更新しました。", "《 確認 》",
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
        this.Close();
      }
      else if (ret == -1) {
        MessageBox.Show("変更対象のファイルを他のコンピュータが使用しています。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      else if (ret == 32) {
        MessageBox.Show("得意先マスタの変更に失敗しました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      else {
        // Example: ret 5 formats with "##" as "5" and PadLeft makes it " 5".
        MessageBox.Show("データの変更に失敗しました。" + " エラーコード：" + ret.ToString("##").PadLeft(2, ' '),
                           "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
    }

    /// <summary>
    /// Moves every table to the new code, with the master last so that the old code stays visible
    /// until its data has moved. Both codes are read from the controls, and the method returns 0
    /// when it finishes. It stops at the first statement that fails, returning -1 for a data file
    /// and 32 for the master; the rows moved before it keep the new code.
    /// </summary>
    private int data_transe() {
      int wcode1;
      int ret = 0;

      // Both codes are read again from the boxes rather than taken from code1, so whatever
      // fcNumber1 shows is the code that gets replaced.
      wcode1 = com.ConvToInt(fcNumber1.ValueNumber);
      code2 = com.ConvToInt(fcNumber2.ValueNumber);

      //得意先別仕切データ
      ret = 0;
      // Every data table follows one pattern: select the rows holding the old code, walk them
      // while the cursor is not at EOF and the key column still equals the old code, and issue one
      // UPDATE per row keyed on that row's other key columns.
      string w1 = "select * from 得意先データファイル where code = " + wcode1 + " order by  nendo";
      if (m_data.Open(w1, db.GetConnection) != true) {
        return -1;
      }
      if (m_data.EOF() != true) {
        m_data.MoveFirst();
        while (m_data.EOF() != true && com.ConvToInt(m_data.OReader("code")) == wcode1) {
          w1 = "UPDATE 得意先データファイル SET ";
          w1 = w1 + " code = " + code2;
          // Example: code 100 has rows for nendo 2019 and 2020, so two UPDATEs set code to 250,
          // one per year.
          w1 = w1 + " where nendo  = " + com.ConvToInt(m_data.OReader("nendo"));
          w1 = w1 + " and code  = " + wcode1;
          if (m_data1.Open(w1, db.GetConnection) != true) {
            return -1;
          }
          m_data.MoveNext();
        }
      }
      //明細ファイル
      w1 = "select * from 明細ファイル where tcode = " + wcode1 + " order by denno,gyo,ymd";
      if (m_data.Open(w1, db.GetConnection) != true) {
        return -1;
      }
      if (m_data.EOF() != true) {
        m_data.MoveFirst();
        while (m_data.EOF() != true && com.ConvToInt(m_data.OReader("tcode")) == wcode1) {
          // Only detail rows whose kbn is 11 to 29 inclusive are moved; rows with any other kbn
          // keep the old tcode. Each row is picked out by ymd, denno and gyo.
          if (com.ConvToInt(m_data.OReader("kbn")) >= 11 && com.ConvToInt(m_data.OReader("kbn")) <= 29) {
            w1 = "UPDATE 明細ファイル SET ";
            w1 = w1 + " tcode = " + code2;
            w1 = w1 + " where ymd  = " + com.ConvToInt(m_data.OReader("ymd"));
            w1 = w1 + " and denno  = " + com.ConvToInt(m_data.OReader("denno"));
            w1 = w1 + " and gyo  = " + com.ConvToInt(m_data.OReader("gyo"));
            if (m_data1.Open(w1, db.GetConnection) != true) {
              return -1;
            }
          }
          m_data.MoveNext();
        }
      }
      // The same pass is repeated for the scode column, with the same kbn range.
      w1 = "select * from 明細ファイル where scode = " + wcode1 + " order by denno,gyo,ymd";
      if (m_data.Open(w1, db.GetConnection) != true) {
        return -1;
      }
      if (m_data.EOF() != true) {
        m_data.MoveFirst();
        while (m_data.EOF() != true && com.ConvToInt(m_data.OReader("scode")) == wcode1) {
          if (com.ConvToInt(m_data.OReader("kbn")) >= 11 && com.ConvToInt(m_data.OReader("kbn")) <= 29) {
            w1 = "UPDATE 明細ファイル SET ";
            w1 = w1 + " scode = " + code2;
            w1 = w1 + " where ymd  = " + com.ConvToInt(m_data.OReader("ymd"));
            w1 = w1 + " and denno  = " + com.ConvToInt(m_data.OReader("denno"));
            w1 = w1 + " and gyo  = " + com.ConvToInt(m_data.OReader("gyo"));
            if (m_data1.Open(w1, db.GetConnection) != true) {
              return -1;
            }
          }
          m_data.MoveNext();
        }
      }

      //得意先別単価データファイル
      w1 = "select * from 得意先別単価データファイル where tokcode = " + wcode1 + " order by hincode";
      if (m_data.Open(w1, db.GetConnection) != true) {
        return -1;
      }
      if (m_data.EOF() != true) {
        m_data.MoveFirst();
        while (m_data.EOF() != true && com.ConvToInt(m_data.OReader("tokcode")) == wcode1) {
          w1 = "UPDATE 得意先別単価データファイル SET ";
          w1 = w1 + " tokcode = " + code2;
          // hincode is a text key, so single quotes are doubled before it is placed in the
          // literal.
          w1 = w1 + " where hincode  = '" + com.ConvToString(m_data.OReader("hincode")).Replace("'", "''") + "'";
          w1 = w1 + " and tokcode  = " + wcode1;
          if (m_data1.Open(w1, db.GetConnection) != true) {
            return -1;
          }
          m_data.MoveNext();
        }
      }
      //予約データファイル
      w1 = "select * from 予約データファイル where tokcode = " + wcode1 + " order by hincode";
      if (m_data.Open(w1, db.GetConnection) != true) {
        return -1;
      }
      if (m_data.EOF() != true) {
        m_data.MoveFirst();
        while (m_data.EOF() != true && com.ConvToInt(m_data.OReader("tokcode")) == wcode1) {
          w1 = "UPDATE 予約データファイル SET ";
          w1 = w1 + " tokcode = " + code2;
          // Same text-key quoting as the price table, applied to the reservation table.
          w1 = w1 + " where hincode  = '" + com.ConvToString(m_data.OReader("hincode")).Replace("'", "''") + "'";
          w1 = w1 + " and tokcode  = " + wcode1;
          if (m_data1.Open(w1, db.GetConnection) != true) {
            return -1;
          }
          m_data.MoveNext();
        }
      }
      //得意先マスタファイル
      w1 = "select * from 得意先マスタファイル where code = " + wcode1;
      if (m_data.Open(w1, db.GetConnection) != true) {
        return 32;
      }
      // With no master row for the old code, nothing is inserted or deleted and the method returns
      // 0. Otherwise the row is copied under the new code and then the old row is deleted.
      if (m_data.EOF() != true) {
        w1 = "insert into 得意先マスタファイル ( ";
        w1 = w1 + " code";
        w1 = w1 + ",kana";
        w1 = w1 + ",name1";
        w1 = w1 + ",name2";
        w1 = w1 + ",keisyo";
        w1 = w1 + ",add1";
        w1 = w1 + ",add2";
        w1 = w1 + ",yubin";
        w1 = w1 + ",tel";
        w1 = w1 + ",fax";
        w1 = w1 + ",tiku";
        w1 = w1 + ",tanto";
        w1 = w1 + ",in_dum";
        w1 = w1 + ",sime";
        w1 = w1 + ",sh_dum";
        w1 = w1 + ",sdd";
        w1 = w1 + ",zkbn";
        w1 = w1 + ",nkbn";
        w1 = w1 + ",tegata";
        w1 = w1 + " ) VALUES ( ";
        // The new row takes code2 and the copied values; in_dum and sh_dum are written as 0 rather
        // than copied, and columns not named in the list are not carried over.
        w1 = w1 + " " + code2;
        w1 = w1 + ",'" + com.ConvToString(m_data.OReader("kana")).Replace("'", "''") + "'";
        w1 = w1 + ",'" + com.ConvToString(m_data.OReader("name1")).Replace("'", "''") + "'";
        w1 = w1 + ",'" + com.ConvToString(m_data.OReader("name2")).Replace("'", "''") + "'";
        w1 = w1 + ",'" + com.ConvToString(m_data.OReader("keisyo")).Replace("'", "''") + "'";
        w1 = w1 + ",'" + com.ConvToString(m_data.OReader("add1")).Replace("'", "''") + "'";
        w1 = w1 + ",'" + com.ConvToString(m_data.OReader("add2")).Replace("'", "''") + "'";
        w1 = w1 + ",'" + com.ConvToString(m_data.OReader("yubin")).Replace("'", "''") + "'";
        w1 = w1 + ",'" + com.ConvToString(m_data.OReader("tel")).Replace("'", "''") + "'";
        w1 = w1 + ",'" + com.ConvToString(m_data.OReader("fax")).Replace("'", "''") + "'";
        w1 = w1 + "," + com.ConvToInt(m_data.OReader("tiku"));
        w1 = w1 + "," + com.ConvToInt(m_data.OReader("tanto"));
        w1 = w1 + "," + 0;
        w1 = w1 + "," + com.ConvToInt(m_data.OReader("sime"));
        w1 = w1 + "," + 0;
        w1 = w1 + "," + com.ConvToInt(m_data.OReader("sdd"));
        w1 = w1 + "," + com.ConvToInt(m_data.OReader("zkbn"));
        w1 = w1 + "," + com.ConvToInt(m_data.OReader("nkbn"));
        w1 = w1 + "," + com.ConvToInt(m_data.OReader("tegata"));
        w1 = w1 + ")";
        if (m_data1.Open(w1, db.GetConnection) != true) {
          return 32;
        }
        // The delete runs only after the insert succeeds; if the delete then fails, 32 is returned
        // while both master rows exist.
        w1 = "DELETE * FROM 得意先マスタファイル where code = " + wcode1;
        if (m_data1.Open(w1, db.GetConnection) != true) {
          return 32;
        }
      }

      // ret is never changed after it is set to 0, so reaching this line means success.
      return ret;

    }

    private void fcNumber2_Enter(object sender, EventArgs e) {
      // Colours the new-code box while it has focus; fcNumber2_Leave puts back white.
      fcNumber2.BackColor = Color.AliceBlue;
    }

    private void fcNumber2_Leave(object sender, EventArgs e) {
      fcNumber2.BackColor = Color.White;
    }
  }
}
