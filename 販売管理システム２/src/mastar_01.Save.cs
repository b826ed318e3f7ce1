/*
 * Saves the company settings entered on this form when its update button is clicked, after the
 * user confirms with Yes. The handler first inserts or updates row ID 1 of 基本ファイル from one SQL
 * string. That string is built from text boxes, a radio button, date and number fields and grid
 * cells, with multi-value settings packed into comma-terminated lists. It then inserts or updates
 * row ID 1 of 場所ファイル from the 100 cells of fcGrid4, packed ten per column. Only after both
 * statements run does it copy the same inputs into the shared records cf.cntl_rec and
 * cf.basyo_rec, write them with cf.cntl_write and cf.basyo_write, and close the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MimeKit;
using MailKit;


namespace 販売管理システム２
{
    public partial class mastar_01 : Form
    {
		/// <summary>
		/// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, so a'b
		/// becomes a''b and the quote no longer ends the literal. Null becomes an empty string, so
		/// the statement gets '' for it.
		/// </summary>
		private static string SqlEsc(string v)
		{
			return v == null ? "" : v.Replace("'", "''");
		}

		/// <summary>
		/// Handles the update click. The order of steps matters: the two database statements come
		/// first, then the in-memory records are filled and written, and Close runs last. An
		/// exception in a later step leaves the earlier writes done and the form open.
		/// </summary>
		void button5_Click(object sender, EventArgs e)
		{
			string	wk_分類;
			// wk_tani is a scratch buffer reused for every packed list below, so each block resets
			// it before appending.
			string	wk_tani;
			// Holds the ten 場所ファイル column values; indexes 0 to 9 are filled and used below.
			string	[] ba_tbl = new string[11];

			string	s;
			int		r;
			decimal	x;
			string	message = "更新処理を実行してよろしいですか？";
			string	title = "《 確認 》";
			MessageBoxButtons buttons = MessageBoxButtons.YesNo;
			MessageBoxIcon icon = MessageBoxIcon.Question;

			// Answering No cancels the save: focus goes back to a control on the tab now shown,
			// and the method returns without touching the database or the records.
			if( MessageBox.Show(message, title, buttons, icon) == DialogResult.No )
			{
				// Each tab index from 0 to 5 maps to the control that receives focus; any other
				// index leaves focus where it is.
				switch (tabControl1.SelectedIndex)
				{
					case 0:
						fcText1.Focus();
						break;

					case 1:
						fcGrid1.Focus();
						break;

					case 2:
						fcGrid2.Focus();
						break;

					case 3:
						fcGrid3.Focus();
						break;

					case 4:
						fcGrid4.Focus();
						break;

					case 5:
					fcDate2.Focus();
						break;

					default:
						break;
				}
				return;
			}

			// The select is run only to learn whether row ID 1 exists. EOF true means no row, so
			// an insert is built; otherwise an update of that same row is built. Either way only
			// row ID 1 is written.
			s = "select * from 基本ファイル where ID = " + 1;
			m_data.Open(s, db.GetConnection);
			if (m_data.EOF() == true)
			{
				// The column list here, the VALUES list below and the SET clauses in the update
				// branch must keep the same order and count. Adding a column means adding it to
				// both lists here and to the update branch.
				s = "insert into 基本ファイル ( ";
				s += "ID";
				s += ",syamei";
				s += ",daihyo";
				s += ",add1";
				s += ",add2";
				s += ",tel";
				s += ",fax";
				s += ",nkbn";
				s += ",tani";
				s += ",yubin";
				s += ",keisu";
				s += ",keisyo";
				s += ",zeiritu";
				s += ",tiku";
				s += ",d_eno";
				s += ",zhenko";
				s += ",bumon1";
				s += ",tcode";
				s += ",メール";
				s += ",ホームページ";
				s += ",部門消費税日付";
				s += ",部門消費税";
				s += ",会社マイNo";
				s += ",見積No";
				s += ",mailsever";
				s += ",mailport";
				s += ",mailid";
				s += ",mailpass";
				s += " ) VALUES ( ";
				s += 1;
				s += ",'" + SqlEsc(com.ConvToString(fcText1.Text)) + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText2.Text)) + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText4.Text)) + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText5.Text)) + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText6.Text)) + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText7.Text)) + "'";
				// nkbn is stored as 1 when radioButton2 is checked and 0 otherwise; the same rule
				// sets cntl_rec.nkbn further down.
				if (radioButton2.Checked == true)
				{
					s += "," + com.ConvToInt(1);
				}
				else
				{
					s += "," + com.ConvToInt(0);
				}

				wk_分類 = "";
				wk_tani = "";
				// Rows 1 to 30 of fcGrid2 are packed into two comma-terminated lists: cell (1, r)
				// goes into wk_tani for tani and cell (2, r) into wk_分類 for keisu. If row 1 holds
				// A, row 2 holds B and the rest read as empty, wk_tani is A,B, followed by 28 more
				// commas, so 30 rows give 30 commas.
				for (r = 1; r <= 30; r++)
				{
					wk_tani += fcGrid2.GetCell_ValueString(1, r) + ",";
					wk_分類 += com.ConvToString(fcGrid2.GetCell_ValueDecimal(2, r)) + ",";

				}
				s += ",'" + SqlEsc(com.ConvToString(wk_tani)) + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText3.Text)) + "'";
				// keisu holds the 30 values from cell (2, r) as text, one per row in row order,
				// matching keisu[0] to keisu[29] in the record copy below.
				s += ",'" + com.ConvToString(wk_分類) + "'";
 
 				wk_tani = "";
				// keisyo packs fcGrid1 rows 1 to 5, each entry followed by a comma; keisyo1 to
				// keisyo5 later get the same five cells one by one.
				for (r = 1; r <= 5; r++)
				{
					wk_tani += com.ConvToString(fcGrid1.GetCell_ValueString(1, r)) + ",";
				}
				s += ",'" + SqlEsc(com.ConvToString(wk_tani)) + "'";

				wk_tani = "";
				// zeiritu is the pair fcNumber3 then fcNumber4, stored as first,second, with a
				// trailing comma; cntl_rec.zeiritu later receives the same pair as doubles.
				wk_tani += com.ConvToString(fcNumber3.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber4.ValueNumber) + ",";
				s += ",'" + com.ConvToString(wk_tani) + "'";

				wk_tani = "";
				// tiku packs all 50 rows of fcGrid3 in row order, the same order used for tiku1 to
				// tiku50 in the record.
				for (r = 1; r <= 50; r++)
				{
					wk_tani += com.ConvToString(fcGrid3.GetCell_ValueString(1, r)) + ",";
				}
				s += ",'" + SqlEsc(com.ConvToString(wk_tani)) + "'";

				wk_tani = "";
				// d_eno is the pair fcNumber1 then fcNumber2; cntl_rec.d_eno later receives the
				// same two values as ints.
				wk_tani += com.ConvToString(fcNumber1.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber2.ValueNumber) + ",";
				s += ",'" + com.ConvToString(wk_tani) + "'";

				// zhenko is appended without quotes, so it enters the statement as a bare number
				// taken from fcDate1's numeric date value.
				s += "," + fcDate1.ValueNumberDate;

 				wk_tani = "";
				// bumon1 packs the five department texts fcText11 to fcText15 at full length;
				// cntl_rec.bumon1 to bumon5 later receive them cut to 11 characters.
				wk_tani += fcText11.Text + ",";
				wk_tani += fcText12.Text + ",";
				wk_tani += fcText13.Text + ",";
				wk_tani += fcText14.Text + ",";
				wk_tani += fcText15.Text + ",";
				s += ",'" + SqlEsc(com.ConvToString(wk_tani)) + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText8.Text)) + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText9.Text)) + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText10.Text)) + "'";

				wk_tani = "";
				// 部門消費税日付 lists the five dates fcDate2 to fcDate6 in order. Each date lines up by
				// position with one pair in 部門消費税 below and with bumon_ymd[0] to bumon_ymd[4].
				wk_tani = com.ConvToString(fcDate2.ValueNumberDate) + "," + com.ConvToString(fcDate3.ValueNumberDate) + ",";
				wk_tani += com.ConvToString(fcDate4.ValueNumberDate) + "," + com.ConvToString(fcDate5.ValueNumberDate) + ",";
				wk_tani += com.ConvToString(fcDate6.ValueNumberDate) + ",";
				s += ",'" + wk_tani + "'";

				wk_tani = "";
				// 部門消費税 holds ten numbers as five consecutive pairs: fcNumber5 and 6 for the first
				// department, 7 and 8 for the second, and so on up to 13 and 14. The record copy
				// below splits each pair into bumon_zei[i] and bumon_zei1[i], so entries 3 and 4
				// of this list match bumon_zei[1] and bumon_zei1[1].
				wk_tani = com.ConvToString(fcNumber5.ValueNumber) + "," + com.ConvToString(fcNumber6.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber7.ValueNumber) + "," + com.ConvToString(fcNumber8.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber9.ValueNumber) + "," + com.ConvToString(fcNumber10.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber11.ValueNumber) + "," + com.ConvToString(fcNumber12.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber13.ValueNumber) + "," + com.ConvToString(fcNumber14.ValueNumber) + ",";
				s += ",'" + wk_tani + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText16.Text)) + "'";
				// 見積No goes in as an unquoted integer from fcNumber15, while mailport below is
				// quoted text taken from fcNumber16.
				s += "," + com.ConvToInt(fcNumber15.ValueNumber);

				// The four mail settings are written to the database only; this method does not
				// copy them into cntl_rec.
				s += ",'" + SqlEsc(com.ConvToString(fcText17.Text)) + "'";
				s += ",'" + com.ConvToString(fcNumber16.ValueNumber) + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText18.Text)) + "'";
				s += ",'" + SqlEsc(com.ConvToString(fcText19.Text)) + "'";

				s += ")";
			}
			else
			{
				// Rewrites every column except ID with the same values and packing as the insert
				// branch, limited to row ID 1.
				s  = "UPDATE 基本ファイル SET ";
				s += " syamei" + " = " + "'" + SqlEsc(com.ConvToString(fcText1.Text)) + "'";
				s += ",daihyo" + " = " + "'" + SqlEsc(com.ConvToString(fcText2.Text)) + "'";
				s += ",add1" + " = " + "'" + SqlEsc(com.ConvToString(fcText4.Text)) + "'";
				s += ",add2" + " = " + "'" + SqlEsc(com.ConvToString(fcText5.Text)) + "'";
				s += ",tel" + " = " + "'" + SqlEsc(com.ConvToString(fcText6.Text)) + "'";
				s += ",fax" + " = " + "'" + SqlEsc(com.ConvToString(fcText7.Text)) + "'";
				if (radioButton2.Checked == true)
				{
					s += ",nkbn" + " = " + com.ConvToInt(1);
				}
				else
				{
					s += ",nkbn" + " = " + com.ConvToInt(0);
				}
 				// Same 30-row packing as in the insert branch; when either branch changes, the
 				// other must change with it so both paths store the same layout.
 				wk_分類 = "";
				wk_tani = "";
				for (r = 1; r <= 30; r++)
				{
					wk_tani += fcGrid2.GetCell_ValueString(1, r) + ",";
					wk_分類 += com.ConvToString(fcGrid2.GetCell_ValueDecimal(2, r)) + ",";
				}
				s += ", tani" + " = " + "'" + SqlEsc(com.ConvToString(wk_tani)) + "'";
				s += ",yubin" + " = " + "'" + SqlEsc(com.ConvToString(fcText3.Text)) + "'";
				s += ",keisu" + " = " + "'" + com.ConvToString(wk_分類) + "'";

				wk_tani = "";
				for (r = 1; r <= 5; r++)
				{
					wk_tani += com.ConvToString(fcGrid1.GetCell_ValueString(1, r)) + ",";
				}
				s += ",keisyo" + " = " + "'" + SqlEsc(com.ConvToString(wk_tani)) + "'";

				wk_tani = "";
				wk_tani += com.ConvToString(fcNumber3.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber4.ValueNumber) + ",";
				s += ",zeiritu" + " = " + "'" + com.ConvToString(wk_tani) + "'";

				wk_tani = "";
				for (r = 1; r <= 50; r++)
				{
					wk_tani += com.ConvToString(fcGrid3.GetCell_ValueString(1, r)) + ",";
				}
				s += ",tiku" + " = " + "'" + SqlEsc(com.ConvToString(wk_tani)) + "'";

				wk_tani = "";
				wk_tani += com.ConvToString(fcNumber1.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber2.ValueNumber) + ",";

				s += ",d_eno" + " = " + "'" + com.ConvToString(wk_tani) + "'";
				// Unquoted numeric date, as in the insert branch.
				s += ",zhenko" + " = " + fcDate1.ValueNumberDate;
    
				wk_tani = "";
				wk_tani = "";
				wk_tani += fcText11.Text + ",";
				wk_tani += fcText12.Text + ",";
				wk_tani += fcText13.Text + ",";
				wk_tani += fcText14.Text + ",";
				wk_tani += fcText15.Text + ",";
				s += ",bumon1" + " = " + "'" + SqlEsc(com.ConvToString(wk_tani)) + "'";
				s += ",tcode" + " = " + "'" + SqlEsc(com.ConvToString(fcText8.Text)) + "'";
				s += ",メール" + " = " + "'" + SqlEsc(com.ConvToString(fcText9.Text)) + "'";
				s += ",ホームページ" + " = " + "'" + SqlEsc(com.ConvToString(fcText10.Text)) + "'";

				wk_tani = "";
				wk_tani = com.ConvToString(fcDate2.ValueNumberDate) + "," + com.ConvToString(fcDate3.ValueNumberDate) + ",";
				wk_tani += com.ConvToString(fcDate4.ValueNumberDate) + "," + com.ConvToString(fcDate5.ValueNumberDate) + ",";
				wk_tani += com.ConvToString(fcDate6.ValueNumberDate) + ",";
				// The date list and the paired tax list keep the same positions as in the insert
				// branch.
				s += ",部門消費税日付" + " = " + "'" + wk_tani + "'";

				wk_tani = "";
				wk_tani = com.ConvToString(fcNumber5.ValueNumber) + "," + com.ConvToString(fcNumber6.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber7.ValueNumber) + "," + com.ConvToString(fcNumber8.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber9.ValueNumber) + "," + com.ConvToString(fcNumber10.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber11.ValueNumber) + "," + com.ConvToString(fcNumber12.ValueNumber) + ",";
				wk_tani += com.ConvToString(fcNumber13.ValueNumber) + "," + com.ConvToString(fcNumber14.ValueNumber) + ",";
				s += ",部門消費税" + " = " + "'" + wk_tani + "'";

				s += ",会社マイNo" + " = " + "'" + SqlEsc(com.ConvToString(fcText16.Text)) + "'";
				s += ",見積No" + " = " + com.ConvToInt(fcNumber15.ValueNumber);
				// Mail settings use the same quoting as in the insert branch, with mailport as
				// quoted text.
				s += ",mailsever" + " ='" + SqlEsc(com.ConvToString(fcText17.Text))  + "'";
				s += ",mailport" + " ='" + com.ConvToString(fcNumber16.ValueNumber)  + "'";
				s += ",mailid" + " ='" + SqlEsc(com.ConvToString(fcText18.Text))  + "'";
				s += ",mailpass" + " ='" + SqlEsc(com.ConvToString(fcText19.Text))  + "'";
				s += " WHERE ID = 1";
			}
			// Runs the insert or update built above through m_data, reusing the object that held
			// the select result, which is no longer needed after the EOF check.
			m_data.Open(s, db.GetConnection);

			// Starts each accumulator as an empty string before the += loop below.
			for (r = 0; r < 10; r++)
			{
				ba_tbl[r] = "";
			}
			// Splits fcGrid4 rows 1 to 100 into ten blocks of ten: block k gets rows 10k+1 to
			// 10k+10. For example, row 23 lands in ba_tbl[2] as its third entry and is stored in
			// ba_name3. Each entry is escaped and comma-terminated, so every block has ten entries
			// and ten commas.
			for (r = 1; r < 11; r++)
			{
				ba_tbl[0] += SqlEsc(com.ConvToString(fcGrid4.GetCell_ValueString(1, r)))+ ",";
				ba_tbl[1] += SqlEsc(com.ConvToString(fcGrid4.GetCell_ValueString(1, r + 10))) + ",";
				ba_tbl[2] += SqlEsc(com.ConvToString(fcGrid4.GetCell_ValueString(1, r + 20))) + ",";
				ba_tbl[3] += SqlEsc(com.ConvToString(fcGrid4.GetCell_ValueString(1, r + 30))) + ",";
				ba_tbl[4] += SqlEsc(com.ConvToString(fcGrid4.GetCell_ValueString(1, r + 40))) + ",";
				ba_tbl[5] += SqlEsc(com.ConvToString(fcGrid4.GetCell_ValueString(1, r + 50))) + ",";
				ba_tbl[6] += SqlEsc(com.ConvToString(fcGrid4.GetCell_ValueString(1, r + 60))) + ",";
				ba_tbl[7] += SqlEsc(com.ConvToString(fcGrid4.GetCell_ValueString(1, r + 70))) + ",";
				ba_tbl[8] += SqlEsc(com.ConvToString(fcGrid4.GetCell_ValueString(1, r + 80))) + ",";
				ba_tbl[9] += SqlEsc(com.ConvToString(fcGrid4.GetCell_ValueString(1, r + 90))) + ",";
			}

			// Same existence check and choice between insert and update as for 基本ファイル, again on
			// row ID 1.
			s = "select * from 場所ファイル where ID = " + 1;
			m_data.Open(s, db.GetConnection);
			if (m_data.EOF() == true)
			{
				s = "insert into 場所ファイル ( ";
				s += "ID";
				s += ",ba_name1";
				s += ",ba_name2";
				s += ",ba_name3";
				s += ",ba_name4";
				s += ",ba_name5";
				s += ",ba_name6";
				s += ",ba_name7";
				s += ",ba_name8";
				s += ",ba_name9";
				s += ",ba_name10";

				s += " ) VALUES ( ";
				s += 1;
				// The ba_tbl entries were escaped one by one above, so they are embedded here
				// without another SqlEsc.
				s += ",'" + ba_tbl[0] + "'";
				s += ",'" + ba_tbl[1] + "'";
				s += ",'" + ba_tbl[2] + "'";
				s += ",'" + ba_tbl[3] + "'";
				s += ",'" + ba_tbl[4] + "'";
				s += ",'" + ba_tbl[5] + "'";
				s += ",'" + ba_tbl[6] + "'";
				s += ",'" + ba_tbl[7] + "'";
				s += ",'" + ba_tbl[8] + "'";
				s += ",'" + ba_tbl[9] + "'";
				s += ")";
			}
			else
			{
				s  = "UPDATE 場所ファイル SET ";

				s += " ba_name1" + " =  '" + ba_tbl[0] + "'";
				s += ",ba_name2" + " =  '" + ba_tbl[1] + "'";
				s += ",ba_name3" + " =  '" + ba_tbl[2] + "'";
				s += ",ba_name4" + " =  '" + ba_tbl[3] + "'";
				s += ",ba_name5" + " =  '" + ba_tbl[4] + "'";
				s += ",ba_name6" + " =  '" + ba_tbl[5] + "'";
				s += ",ba_name7" + " =  '" + ba_tbl[6] + "'";
				s += ",ba_name8" + " =  '" + ba_tbl[7] + "'";
				s += ",ba_name9" + " =  '" + ba_tbl[8] + "'";
				s += ",ba_name10" + " =  '" + ba_tbl[9] + "'";

				s += " WHERE ID = 1";
			}
			// Runs the 場所ファイル statement; from here on the method only fills the shared in-memory
			// records.
			m_data.Open(s, db.GetConnection);

			// The same inputs are now copied into cf.cntl_rec, most of them with trailing blanks
			// removed by TrimEnd, before cntl_write saves the record.
			s = fcText8.Text;
			s = s.TrimEnd();
			cf.cntl_rec.tcode = s;

			s = fcText1.Text;
 			s = s.TrimEnd();
			cf.cntl_rec.syamei = s;

			s = fcText2.Text;
 			s = s.TrimEnd();
			cf.cntl_rec.daihyo = s;

			s = fcText3.Text;
 			s = s.TrimEnd();
			cf.cntl_rec.yubin = s;

			s = fcText4.Text;
 			s = s.TrimEnd();
			cf.cntl_rec.add1 = s;

 			s = fcText5.Text;
 			s = s.TrimEnd();
			cf.cntl_rec.add2 = s;

 			s = fcText6.Text;
 			s = s.TrimEnd();
			cf.cntl_rec.tel = s;

 			s = fcText7.Text;
 			s = s.TrimEnd();
			cf.cntl_rec.fax = s;

			// Same radioButton2 rule as for the nkbn column.
			if (radioButton2.Checked == true)
			{
				cf.cntl_rec.nkbn = 1;
			}
			else
			{
				cf.cntl_rec.nkbn = 0;
			}

			cf.cntl_rec.d_eno[0] = 0;
			cf.cntl_rec.d_eno[1] = 0;
			// ConvToInt turns each decimal ValueNumber into the int fields of cntl_rec.
			cf.cntl_rec.d_eno[0] = com.ConvToInt(fcNumber1.ValueNumber);
			cf.cntl_rec.d_eno[1] = com.ConvToInt(fcNumber2.ValueNumber);
			cf.cntl_rec.zhenko = com.ConvToInt(fcDate1.ValueNumberDate);

			// zeiritu is kept as doubles through a direct cast from the decimal value.
			cf.cntl_rec.zeiritu[0] = (double)fcNumber3.ValueNumber;
			cf.cntl_rec.zeiritu[1] = (double)fcNumber4.ValueNumber;
			cf.cntl_rec.mitu_no = com.ConvToInt(fcNumber15.ValueNumber);

			// keisyo1 to keisyo5 take fcGrid1 rows 1 to 5 in order, matching the five entries
			// packed into keisyo above.
			s = fcGrid1.GetCell_ValueString(1, 1);
 			s = s.TrimEnd();
			cf.cntl_rec.keisyo1 = s;

			s = fcGrid1.GetCell_ValueString(1, 2);
 			s = s.TrimEnd();
			cf.cntl_rec.keisyo2 = s;

			s = fcGrid1.GetCell_ValueString(1, 3);
 			s = s.TrimEnd();
			cf.cntl_rec.keisyo3 = s;

			s = fcGrid1.GetCell_ValueString(1, 4);
 			s = s.TrimEnd();
			cf.cntl_rec.keisyo4 = s;

			s = fcGrid1.GetCell_ValueString(1, 5);
 			s = s.TrimEnd();
			cf.cntl_rec.keisyo5 = s;

 			// Row r of fcGrid2 fills keisu[r - 1] and the field tani r, so row 1 goes to keisu[0]
 			// and tani1. A switch picks the field because each unit has its own member. r stays
 			// within 1 to 30, so every pass hits exactly one case.
 			for (r = 1; r <= 30; r++)
			{
				// The cell value is converted from decimal to double through ConvToDecimal and
				// then ConvToDouble.
				x = com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(2, r));
				cf.cntl_rec.keisu[r -1] = com.ConvToDouble(x);

				s = "";
				s = fcGrid2.GetCell_ValueString(1, r);
				s = s.TrimEnd();
				
				switch (r)
				{
					case 1:
						cf.cntl_rec.tani1 = s;
						break;
				
					case 2:
						cf.cntl_rec.tani2 = s;
						break;
				
					case 3:
						cf.cntl_rec.tani3 = s;
						break;
				
					case 4:
						cf.cntl_rec.tani4 = s;
						break;
				
					case 5:
						cf.cntl_rec.tani5 = s;
						break;
				
					case 6:
						cf.cntl_rec.tani6 = s;
						break;
				
					case 7:
						cf.cntl_rec.tani7 = s;
						break;
				
					case 8:
						cf.cntl_rec.tani8 = s;
						break;
				
					case 9:
						cf.cntl_rec.tani9 = s;
						break;
				
					case 10:
						cf.cntl_rec.tani10 = s;
						break;
				
					case 11:
						cf.cntl_rec.tani11 = s;
						break;
				
					case 12:
						cf.cntl_rec.tani12 = s;
						break;
				
					case 13:
						cf.cntl_rec.tani13 = s;
						break;
				
					case 14:
						cf.cntl_rec.tani14 = s;
						break;
				
					case 15:
						cf.cntl_rec.tani15 = s;
						break;
				
					case 16:
						cf.cntl_rec.tani16 = s;
						break;
				
					case 17:
						cf.cntl_rec.tani17 = s;
						break;
				
					case 18:
						cf.cntl_rec.tani18 = s;
						break;
				
					case 19:
						cf.cntl_rec.tani19 = s;
						break;
				
					case 20:
						cf.cntl_rec.tani20 = s;
						break;
				
					case 21:
						cf.cntl_rec.tani21 = s;
						break;
				
					case 22:
						cf.cntl_rec.tani22 = s;
						break;
				
					case 23:
						cf.cntl_rec.tani23 = s;
						break;
				
					case 24:
						cf.cntl_rec.tani24 = s;
						break;
				
					case 25:
						cf.cntl_rec.tani25 = s;
						break;
				
					case 26:
						cf.cntl_rec.tani26 = s;
						break;
				
					case 27:
						cf.cntl_rec.tani27 = s;
						break;
				
					case 28:
						cf.cntl_rec.tani28 = s;
						break;
				
					case 29:
						cf.cntl_rec.tani29 = s;
						break;
				
					case 30:
						cf.cntl_rec.tani30 = s;
						break;

					default:
						break;
				}
			}

			// Row r of fcGrid3 goes to the field tiku r for rows 1 to 50, the same order as the
			// packed tiku column.
			for (r = 1; r <= 50; r++)
			{
				s = "";
				s = fcGrid3.GetCell_ValueString(1, r);
				s = s.TrimEnd();
				
				switch (r)
				{
					case 1:
						cf.cntl_rec.tiku1 = s;
						break;
				
					case 2:
						cf.cntl_rec.tiku2 = s;
						break;
				
					case 3:
						cf.cntl_rec.tiku3 = s;
						break;
				
					case 4:
						cf.cntl_rec.tiku4 = s;
						break;
				
					case 5:
						cf.cntl_rec.tiku5 = s;
						break;
				
					case 6:
						cf.cntl_rec.tiku6 = s;
						break;
				
					case 7:
						cf.cntl_rec.tiku7 = s;
						break;
				
					case 8:
						cf.cntl_rec.tiku8 = s;
						break;
				
					case 9:
						cf.cntl_rec.tiku9 = s;
						break;
				
					case 10:
						cf.cntl_rec.tiku10 = s;
						break;
				
					case 11:
						cf.cntl_rec.tiku11 = s;
						break;
				
					case 12:
						cf.cntl_rec.tiku12 = s;
						break;
				
					case 13:
						cf.cntl_rec.tiku13 = s;
						break;
				
					case 14:
						cf.cntl_rec.tiku14 = s;
						break;
				
					case 15:
						cf.cntl_rec.tiku15 = s;
						break;
				
					case 16:
						cf.cntl_rec.tiku16 = s;
						break;
				
					case 17:
						cf.cntl_rec.tiku17 = s;
						break;
				
					case 18:
						cf.cntl_rec.tiku18 = s;
						break;
				
					case 19:
						cf.cntl_rec.tiku19 = s;
						break;
				
					case 20:
						cf.cntl_rec.tiku20 = s;
						break;
				
					case 21:
						cf.cntl_rec.tiku21 = s;
						break;
				
					case 22:
						cf.cntl_rec.tiku22 = s;
						break;
				
					case 23:
						cf.cntl_rec.tiku23 = s;
						break;
				
					case 24:
						cf.cntl_rec.tiku24 = s;
						break;
				
					case 25:
						cf.cntl_rec.tiku25 = s;
						break;
				
					case 26:
						cf.cntl_rec.tiku26 = s;
						break;
				
					case 27:
						cf.cntl_rec.tiku27 = s;
						break;
				
					case 28:
						cf.cntl_rec.tiku28 = s;
						break;
				
					case 29:
						cf.cntl_rec.tiku29 = s;
						break;
				
					case 30:
						cf.cntl_rec.tiku30 = s;
						break;
				
					case 31:
						cf.cntl_rec.tiku31 = s;
						break;
				
					case 32:
						cf.cntl_rec.tiku32 = s;
						break;
				
					case 33:
						cf.cntl_rec.tiku33 = s;
						break;
				
					case 34:
						cf.cntl_rec.tiku34 = s;
						break;
				
					case 35:
						cf.cntl_rec.tiku35 = s;
						break;
				
					case 36:
						cf.cntl_rec.tiku36 = s;
						break;
				
					case 37:
						cf.cntl_rec.tiku37 = s;
						break;
				
					case 38:
						cf.cntl_rec.tiku38 = s;
						break;
				
					case 39:
						cf.cntl_rec.tiku39 = s;
						break;
				
					case 40:
						cf.cntl_rec.tiku40 = s;
						break;
				
					case 41:
						cf.cntl_rec.tiku41 = s;
						break;
				
					case 42:
						cf.cntl_rec.tiku42 = s;
						break;
				
					case 43:
						cf.cntl_rec.tiku43 = s;
						break;
				
					case 44:
						cf.cntl_rec.tiku44 = s;
						break;
				
					case 45:
						cf.cntl_rec.tiku45 = s;
						break;
				
					case 46:
						cf.cntl_rec.tiku46 = s;
						break;
				
					case 47:
						cf.cntl_rec.tiku47 = s;
						break;
				
					case 48:
						cf.cntl_rec.tiku48 = s;
						break;
				
					case 49:
						cf.cntl_rec.tiku49 = s;
						break;
				
					case 50:
						cf.cntl_rec.tiku50 = s;
						break;
				
					default:
						break;
				}
			}

  			// Appending 13 blanks before Substring(0, 11) stops Substring from throwing on names
  			// shorter than 11 characters, and TrimEnd then drops the padding. ABC becomes ABC plus
  			// 13 blanks, then ABC plus eight blanks, then ABC. A 15-character name keeps only its
  			// first 11 characters.
  			s = com.ConvToString(fcText11.Text) + "             ";
			s = s.Substring(0, 11);
			s = s.TrimEnd();
			cf.cntl_rec.bumon1 = s;

 			s = com.ConvToString(fcText12.Text) + "             ";
			s = s.Substring(0, 11);
			s = s.TrimEnd();
			cf.cntl_rec.bumon2 = s;

 			s = com.ConvToString(fcText13.Text) + "             ";
			s = s.Substring(0, 11);
			s = s.TrimEnd();
			cf.cntl_rec.bumon3 = s;

 			s = com.ConvToString(fcText14.Text) + "             ";
			s = s.Substring(0, 11);
			s = s.TrimEnd();
			cf.cntl_rec.bumon4 = s;

 			s = com.ConvToString(fcText15.Text) + "             ";
			s = s.Substring(0, 11);
			s = s.TrimEnd();
			cf.cntl_rec.bumon5 = s;

			// bumon_ymd[i] gets the date of department i, in the same order as the 部門消費税日付 list.
			cf.cntl_rec.bumon_ymd[0] = com.ConvToInt(fcDate2.ValueNumberDate);
			cf.cntl_rec.bumon_ymd[1] = com.ConvToInt(fcDate3.ValueNumberDate);
			cf.cntl_rec.bumon_ymd[2] = com.ConvToInt(fcDate4.ValueNumberDate);
			cf.cntl_rec.bumon_ymd[3] = com.ConvToInt(fcDate5.ValueNumberDate);
			cf.cntl_rec.bumon_ymd[4] = com.ConvToInt(fcDate6.ValueNumberDate);

			// Each department i gets its pair: the first field of the pair goes to bumon_zei[i]
			// and the next to bumon_zei1[i]. For example, fcNumber5 and fcNumber6 belong to
			// department 0.
			cf.cntl_rec.bumon_zei[0] = com.ConvToInt(fcNumber5.ValueNumber);
			cf.cntl_rec.bumon_zei1[0] = com.ConvToInt(fcNumber6.ValueNumber);
			cf.cntl_rec.bumon_zei[1] = com.ConvToInt(fcNumber7.ValueNumber);
			cf.cntl_rec.bumon_zei1[1] = com.ConvToInt(fcNumber8.ValueNumber);
			cf.cntl_rec.bumon_zei[2] = com.ConvToInt(fcNumber9.ValueNumber);
			cf.cntl_rec.bumon_zei1[2] = com.ConvToInt(fcNumber10.ValueNumber);
			cf.cntl_rec.bumon_zei[3] = com.ConvToInt(fcNumber11.ValueNumber);
			cf.cntl_rec.bumon_zei1[3] = com.ConvToInt(fcNumber12.ValueNumber);
			cf.cntl_rec.bumon_zei[4] = com.ConvToInt(fcNumber13.ValueNumber);
			cf.cntl_rec.bumon_zei1[4] = com.ConvToInt(fcNumber14.ValueNumber);

 			// These two and sya_no below are copied without TrimEnd, unlike the name and address
 			// fields above.
 			cf.cntl_rec.mele_add = com.ConvToString(fcText9.Text);
 			cf.cntl_rec.hp_add = com.ConvToString(fcText10.Text);
 
			cf.cntl_rec.sya_no = com.ConvToString(fcText16.Text);
  			// dummy is set to an empty string before the record is written.
  			cf.cntl_rec.dummy = "";

			// Saves cntl_rec only after every field above has been set, so any field assigned
			// after this call is not part of this write.
			cf.cntl_write();

			// Row r of fcGrid4 goes to ba_name r of basyo_rec for each of the 100 rows. The 場所ファイル
			// table above stores the same cells as ten packed columns instead.
			for (r = 1; r <= 100; r++)
			{
				s = "";
				s = fcGrid4.GetCell_ValueString(1, r);
				s = s.TrimEnd();
				
				switch (r)
				{
					case 1:
						cf.basyo_rec.ba_name1 = s;
						break;
				
					case 2:
						cf.basyo_rec.ba_name2 = s;
						break;
				
					case 3:
						cf.basyo_rec.ba_name3 = s;
						break;
				
					case 4:
						cf.basyo_rec.ba_name4 = s;
						break;
				
					case 5:
						cf.basyo_rec.ba_name5 = s;
						break;
				
					case 6:
						cf.basyo_rec.ba_name6 = s;
						break;
				
					case 7:
						cf.basyo_rec.ba_name7 = s;
						break;
				
					case 8:
						cf.basyo_rec.ba_name8 = s;
						break;
				
					case 9:
						cf.basyo_rec.ba_name9 = s;
						break;
				
					case 10:
						cf.basyo_rec.ba_name10 = s;
						break;
				
					case 11:
						cf.basyo_rec.ba_name11 = s;
						break;
				
					case 12:
						cf.basyo_rec.ba_name12 = s;
						break;
				
					case 13:
						cf.basyo_rec.ba_name13 = s;
						break;
				
					case 14:
						cf.basyo_rec.ba_name14 = s;
						break;
				
					case 15:
						cf.basyo_rec.ba_name15 = s;
						break;
				
					case 16:
						cf.basyo_rec.ba_name16 = s;
						break;
				
					case 17:
						cf.basyo_rec.ba_name17 = s;
						break;
				
					case 18:
						cf.basyo_rec.ba_name18 = s;
						break;
				
					case 19:
						cf.basyo_rec.ba_name19 = s;
						break;
				
					case 20:
						cf.basyo_rec.ba_name20 = s;
						break;
				
					case 21:
						cf.basyo_rec.ba_name21 = s;
						break;
				
					case 22:
						cf.basyo_rec.ba_name22 = s;
						break;
				
					case 23:
						cf.basyo_rec.ba_name23 = s;
						break;
				
					case 24:
						cf.basyo_rec.ba_name24 = s;
						break;
				
					case 25:
						cf.basyo_rec.ba_name25 = s;
						break;
				
					case 26:
						cf.basyo_rec.ba_name26 = s;
						break;
				
					case 27:
						cf.basyo_rec.ba_name27 = s;
						break;
				
					case 28:
						cf.basyo_rec.ba_name28 = s;
						break;
				
					case 29:
						cf.basyo_rec.ba_name29 = s;
						break;
				
					case 30:
						cf.basyo_rec.ba_name30 = s;
						break;
				
					case 31:
						cf.basyo_rec.ba_name31 = s;
						break;
				
					case 32:
						cf.basyo_rec.ba_name32 = s;
						break;
				
					case 33:
						cf.basyo_rec.ba_name33 = s;
						break;
				
					case 34:
						cf.basyo_rec.ba_name34 = s;
						break;
				
					case 35:
						cf.basyo_rec.ba_name35 = s;
						break;
				
					case 36:
						cf.basyo_rec.ba_name36 = s;
						break;
				
					case 37:
						cf.basyo_rec.ba_name37 = s;
						break;
				
					case 38:
						cf.basyo_rec.ba_name38 = s;
						break;
				
					case 39:
						cf.basyo_rec.ba_name39 = s;
						break;
				
					case 40:
						cf.basyo_rec.ba_name40 = s;
						break;
				
					case 41:
						cf.basyo_rec.ba_name41 = s;
						break;
				
					case 42:
						cf.basyo_rec.ba_name42 = s;
						break;
				
					case 43:
						cf.basyo_rec.ba_name43 = s;
						break;
				
					case 44:
						cf.basyo_rec.ba_name44 = s;
						break;
				
					case 45:
						cf.basyo_rec.ba_name45 = s;
						break;
				
					case 46:
						cf.basyo_rec.ba_name46 = s;
						break;
				
					case 47:
						cf.basyo_rec.ba_name47 = s;
						break;
				
					case 48:
						cf.basyo_rec.ba_name48 = s;
						break;
				
					case 49:
						cf.basyo_rec.ba_name49 = s;
						break;
				
					case 50:
						cf.basyo_rec.ba_name50 = s;
						break;
				
					case 51:
						cf.basyo_rec.ba_name51 = s;
						break;
				
					case 52:
						cf.basyo_rec.ba_name52 = s;
						break;
				
					case 53:
						cf.basyo_rec.ba_name53 = s;
						break;
				
					case 54:
						cf.basyo_rec.ba_name54 = s;
						break;
				
					case 55:
						cf.basyo_rec.ba_name55 = s;
						break;
				
					case 56:
						cf.basyo_rec.ba_name56 = s;
						break;
				
					case 57:
						cf.basyo_rec.ba_name57 = s;
						break;
				
					case 58:
						cf.basyo_rec.ba_name58 = s;
						break;
				
					case 59:
						cf.basyo_rec.ba_name59 = s;
						break;
				
					case 60:
						cf.basyo_rec.ba_name60 = s;
						break;
				
					case 61:
						cf.basyo_rec.ba_name61 = s;
						break;
				
					case 62:
						cf.basyo_rec.ba_name62 = s;
						break;
				
					case 63:
						cf.basyo_rec.ba_name63 = s;
						break;
				
					case 64:
						cf.basyo_rec.ba_name64 = s;
						break;
				
					case 65:
						cf.basyo_rec.ba_name65 = s;
						break;
				
					case 66:
						cf.basyo_rec.ba_name66 = s;
						break;
				
					case 67:
						cf.basyo_rec.ba_name67 = s;
						break;
				
					case 68:
						cf.basyo_rec.ba_name68 = s;
						break;
				
					case 69:
						cf.basyo_rec.ba_name69 = s;
						break;
				
					case 70:
						cf.basyo_rec.ba_name70 = s;
						break;
				
					case 71:
						cf.basyo_rec.ba_name71 = s;
						break;
				
					case 72:
						cf.basyo_rec.ba_name72 = s;
						break;
				
					case 73:
						cf.basyo_rec.ba_name73 = s;
						break;
				
					case 74:
						cf.basyo_rec.ba_name74 = s;
						break;
				
					case 75:
						cf.basyo_rec.ba_name75 = s;
						break;
				
					case 76:
						cf.basyo_rec.ba_name76 = s;
						break;
				
					case 77:
						cf.basyo_rec.ba_name77 = s;
						break;
				
					case 78:
						cf.basyo_rec.ba_name78 = s;
						break;
				
					case 79:
						cf.basyo_rec.ba_name79 = s;
						break;
				
					case 80:
						cf.basyo_rec.ba_name80 = s;
						break;
				
					case 81:
						cf.basyo_rec.ba_name81 = s;
						break;
				
					case 82:
						cf.basyo_rec.ba_name82 = s;
						break;
				
					case 83:
						cf.basyo_rec.ba_name83 = s;
						break;
				
					case 84:
						cf.basyo_rec.ba_name84 = s;
						break;
				
					case 85:
						cf.basyo_rec.ba_name85 = s;
						break;
				
					case 86:
						cf.basyo_rec.ba_name86 = s;
						break;
				
					case 87:
						cf.basyo_rec.ba_name87 = s;
						break;
				
					case 88:
						cf.basyo_rec.ba_name88 = s;
						break;
				
					case 89:
						cf.basyo_rec.ba_name89 = s;
						break;
				
					case 90:
						cf.basyo_rec.ba_name90 = s;
						break;
				
					case 91:
						cf.basyo_rec.ba_name91 = s;
						break;
				
					case 92:
						cf.basyo_rec.ba_name92 = s;
						break;
				
					case 93:
						cf.basyo_rec.ba_name93 = s;
						break;
				
					case 94:
						cf.basyo_rec.ba_name94 = s;
						break;
				
					case 95:
						cf.basyo_rec.ba_name95 = s;
						break;
				
					case 96:
						cf.basyo_rec.ba_name96 = s;
						break;
				
					case 97:
						cf.basyo_rec.ba_name97 = s;
						break;
				
					case 98:
						cf.basyo_rec.ba_name98 = s;
						break;
				
					case 99:
						cf.basyo_rec.ba_name99 = s;
						break;
				
					case 100:
						cf.basyo_rec.ba_name100 = s;
						break;

					default:
						break;
				}
			}

			// Saves basyo_rec after all 100 names have been set.
			cf.basyo_write();

			// Closes the form only on the confirmed path; the No branch returned earlier and left
			// the form open.
			Close();

		}

   }
}
