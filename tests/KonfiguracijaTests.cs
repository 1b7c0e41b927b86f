/*
 * Checks the lines Konfiguracija writes to nAPI.conf, the return value of zapisiKofiguraciju and
 * the category lines Form1 uses to pick tabs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace nAPI.Tests
{
    public class KonfiguracijaTests
    {
        [Fact]
        public void ZapisujeOznaceneOpcijeIPotrebneKontrole()
        {
            using (Form1 forma = new Form1())
            {
                TreeView stablo = Form1Tests.Stablo(forma);
                TreeNodeCollection datoteke = stablo.Nodes["Datoteke"].Nodes;
                datoteke["ReadFile"].Nodes["parametri"].Checked = true;
                datoteke["ReadFile"].Nodes["statistika"].Checked = true;
                datoteke["WriteFile"].Nodes["statistika"].Checked = true;
                stablo.Nodes["Mreže"].Nodes["recv"].Nodes["parametri"].Checked = true;
                Konfiguracija konfiguracija = new Konfiguracija(stablo);

                // Three functions are written, yet the result is 1, so callers only test it
                // against zero.
                Assert.Equal(1, konfiguracija.zapisiKofiguraciju());
                // Each line holds the count of words after the name, then "parametri" if checked,
                // then the statistika Tag's words: ReadFile gives 1 + 3 = 4.
                Assert.Equal(new[] { "4 ReadFile parametri sum_read num_read avg_read", "3 WriteFile sum_write num_write avg_written", "1 recv parametri" }, File.ReadAllLines("nAPI.conf"));
                // Categories are joined by "\r\n". Functions follow only where statistika is
                // checked, each with a trailing space.
                Assert.Equal("Datoteke ReadFile WriteFile \r\nMreže", konfiguracija.pronadjiPotrebneKontrole());
            }
        }

        [Fact]
        public void RoditeljCijeJeImeDioPrethodnogDobivaSvojRedak()
        {
            // "sendto" contains "send", and each must still get its own line in tree order.
            using (TreeView stablo = new TreeView())
            {
                TreeNode mreze = stablo.Nodes.Add("Mreže");
                mreze.Nodes.Add("sendto").Nodes.Add("parametri").Checked = true;
                mreze.Nodes.Add("send").Nodes.Add("parametri").Checked = true;

                new Konfiguracija(stablo).zapisiKofiguraciju();
                Assert.Equal(new[] { "1 sendto parametri", "1 send parametri" }, File.ReadAllLines("nAPI.conf"));
            }
        }

        [Fact]
        public void BezOznacenihOpcijaVracaNuluIPraznuKonfiguraciju()
        {
            using (Form1 forma = new Form1())
            {
                Assert.Equal(0, new Konfiguracija(Form1Tests.Stablo(forma)).zapisiKofiguraciju());
                // The file is still rewritten, and left empty.
                Assert.Equal("", File.ReadAllText("nAPI.conf"));
            }
        }
    }
}
