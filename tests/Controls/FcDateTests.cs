/*
 * Checks how FcDate turns a yyyymmdd number into Japanese-era text, and reads it back. Each test
 * builds the control on the UI thread with one of the era display formats. It then sets
 * ValueNumberDate and compares Text, and where it matters ValueNumberDate or ValueDateTime. The
 * cases cover era boundaries, the three era-name styles, a month with no day, and a day that does
 * not exist in the calendar.
 */
using DorvoZa.Control;
using Xunit;

namespace HanbaiKanri.Tests.Controls
{
    public class FcDateTests
    {
        [Fact]
        public void A_date_is_shown_in_the_Japanese_era_read_from_DorvoZa_xml()
        {
            Ui.Run(() =>
            {
                using (var date = new FcDate { FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2 })
                {
                    date.ValueNumberDate = 20200305;
                    // 2020-03-05 falls in the second year of the era that began on 2019-05-01, so
                    // the year prints as zero-padded 02 with a space after the era name.
                    Assert.Equal("令和 02年03月05日", date.Text);
                    Assert.Equal(20200305, date.ValueNumberDate);
                }
            });
        }

        [Fact]
        public void The_era_changes_on_its_first_day_and_names_follow_the_chosen_style()
        {
            Ui.Run(() =>
            {
                using (var date = new FcDate { FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2 })
                {
                    date.ValueNumberDate = 19890107;
                    // 1989-01-07 is the last day of the earlier era and the next day opens year 01
                    // of the new one, so the switch happens exactly on the first day.
                    Assert.Equal("昭和 64年01月07日", date.Text);
                    date.ValueNumberDate = 19890108;
                    Assert.Equal("平成 01年01月08日", date.Text);
                    date.ValueNumberDate = 20190430;
                    Assert.Equal("平成 31年04月30日", date.Text);

                    // The value is set again after each style change, so the text is produced
                    // under the new style: a one-letter symbol, then a one-character short name.
                    date.FC_NengoSelect = FcDate.eNengoSelect.SymbolName;
                    date.ValueNumberDate = 20190430;
                    Assert.Equal("H 31年04月30日", date.Text);
                    date.FC_NengoSelect = FcDate.eNengoSelect.ShortName;
                    date.ValueNumberDate = 20190430;
                    Assert.Equal("平 31年04月30日", date.Text);

                    // Without a day, a month belongs to the era that holds its end.
                    date.FC_NengoSelect = FcDate.eNengoSelect.Nomal;
                    date.FC_DateFormat = FcDate.eDateFromat.JpnDateYM_Model2;
                    // Day 00 with the year-month format: May 2019 ends on the 31st, inside the era
                    // begun on 2019-05-01, so it shows as that era's year 01.
                    date.ValueNumberDate = 20190500;
                    Assert.Equal("令和 01年05月", date.Text);
                }
            });
        }

        [Fact]
        public void A_day_that_does_not_exist_is_not_taken_as_a_date()
        {
            Ui.Run(() =>
            {
                using (var date = new FcDate { FC_DateFormat = FcDate.eDateFromat.DateYMD_Model1 })
                {
                    // February 2020 has only 29 days, so day 30 gives no DateTime, and the text
                    // keeps the year and month with the day shown as 00.
                    date.ValueNumberDate = 20200230;
                    Assert.Null(date.ValueDateTime);
                    Assert.Equal("2020/02/00", date.Text);
                }
            });
        }
    }
}
