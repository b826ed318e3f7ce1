using System.Drawing;
using System.Resources;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Main
{
    public class MeinMenuResourceTests
    {
        [Fact]
        public void The_menu_icon_is_read_back_as_its_designer_reads_it()
        {
            // ComponentResourceManager(typeof(mein_menu)) looks up this base name.
            var icon = new ResourceManager("販売管理システム２.mein_menu", typeof(cfile).Assembly).GetObject("$this.Icon");
            Assert.IsType<Icon>(icon);
        }
    }
}
