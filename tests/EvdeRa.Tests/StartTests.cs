using System.Windows.Forms;
using Xunit;

namespace EvdeRa.Tests
{
    [Collection("ui")]
    public class StartTests
    {
        [Fact]
        public void Main_window_holds_the_four_pages_and_switches_between_them()
        {
            using (var main = new Main_Form())
            {
                main.Show();
                Application.DoEvents();
                Control page_area = main.quet_May_Tinh.Parent;
                Assert.Same(main.quet_May_Tinh, page_area.Controls[0]);
                // The four menu buttons, in order, bring up the four pages.
                Control[] pages = { main.quet_May_Tinh, main.bao_ve_thu_muc, main.bao_ve_rieng_tu, main.cai_Dat };
                for (int i = 0; i < 4; i++)
                {
                    ((Button)Helpers.Get<Panel>(main, "panel_menu").Controls[i]).PerformClick();
                    Assert.Same(pages[i], page_area.Controls[0]);
                }
            }
        }
    }
}
