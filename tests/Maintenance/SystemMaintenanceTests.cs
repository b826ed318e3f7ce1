using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Maintenance
{
    /// <summary>hosyu_05 システムメンテナンス.</summary>
    public class SystemMaintenanceTests
    {
        [Fact]
        public void The_customer_code_limit_and_purchase_switch_are_saved_keeping_the_rest_of_cntl_dat()
        {
            Ui.Run(() =>
            {
                TestData.FreshWithServPass();
                var cf = new cfile();
                cf.cntl_read();
                cf.cntl_rec.syamei = "山田商店";   // as 基本マスタ saves it
                cf.cntl_write();
                Ui.AnswerMessageBoxes();

                var f = Open(new hosyu_05());
                Get<FcNumber>(f, "fcNumber5").ValueNumber = 9999;
                Get<ComboBox>(f, "comboBox5").SelectedIndex = 1;
                Click(f, "button1");
                f.Close();

                cf = new cfile();
                cf.cntl_read();
                Assert.Equal(9999, cf.cntl_rec.tokcd_sw);
                Assert.Equal(1, cf.cntl_rec.sire_sw);
                Assert.Equal("山田商店", cf.cntl_rec.syamei);
            });
        }
    }
}
