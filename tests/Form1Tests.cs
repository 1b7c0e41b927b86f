/*
 * Drives Form1 end to end on a shell script under the injector, then checks the help text built
 * from the tree. The helpers reach controls by their designer names.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

// The tests share the current folder's nAPI.conf and logs, and Windows Forms wants one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace nAPI.Tests
{
    public class Form1Tests
    {
        internal static Control Nadji(Control forma, String naziv)
        {
            // The search covers all nested controls. Indexing [0] throws when no control has that
            // name.
            return forma.Controls.Find(naziv, true)[0];
        }

        internal static TreeView Stablo(Form1 forma)
        {
            return (TreeView)Nadji(forma, "treeView1");
        }

        [Fact]
        public void PokreniNadziranProgramIPuniKarticuDatoteke()
        {
            // A fresh folder per run keeps paths unique, and the finally block deletes it even
            // when an assertion fails.
            String mapa = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(mapa);
            String skripta = Path.Combine(mapa, "skripta.sh"), datoteka = Path.Combine(mapa, "datoteka.txt");
            File.WriteAllText(skripta, "#!/bin/sh\necho nadzor > " + datoteka + "\nread r < " + datoteka + "\nrm " + datoteka + "\n");
            Process.Start("chmod", "+x " + skripta).WaitForExit();
            try
            {
                using (Form1 forma = new Form1())
                {
                    // PerformClick raises Click only when the button can be selected, which needs
                    // a visible form.
                    forma.Show();
                    TreeNodeCollection datoteke = Stablo(forma).Nodes["Datoteke"].Nodes;
                    datoteke["CreateFile"].Nodes["parametri"].Checked = true;
                    datoteke["WriteFile"].Nodes["parametri"].Checked = true;
                    datoteke["WriteFile"].Nodes["statistika"].Checked = true;
                    Nadji(forma, "textBox1").Text = skripta;
                    ((Button)Nadji(forma, "button1")).PerformClick();

                    String ispis = Nadji(forma, "textBox3").Text;
                    // The shell's redirection opens the file relative to the current directory for
                    // writing.
                    Assert.Contains("CreateFile\r\nargumenti: AT_FDCWD, " + datoteka + ", O_WRONLY", ispis);
                    // The write goes to descriptor 1 because the shell redirected it. The 7 is
                    // "nadzor" plus its newline, and the data block shows without quotes or count.
                    Assert.Contains("WriteFile\r\nargumenti: 1, nadzor\\n, 7\r\npodaci: nadzor\r\npovratna vrijednost: 7\r\n", ispis);
                    Assert.Contains("WriteFile sum_write: 7", Nadji(forma, "textBox6").Text);
                }
            }
            finally
            {
                Directory.Delete(mapa, true);
            }
        }

        [Fact]
        public void UputeIspisujuTekstIObjasnjenjaOpcijaStabla()
        {
            // Upute needs no visible Form1, only its tree.
            using (Form1 forma = new Form1())
            using (Upute upute = new Upute(Stablo(forma)))
            {
                String tekst = Nadji(upute, "richTextBox1").Text;
                Assert.Contains("Pritisnite Pokreni", tekst);
                Assert.Contains("---Datoteke---", tekst);
                Assert.Contains("---Mreže---", tekst);
                Assert.Contains("---Memorija---", tekst);
                // Each leaf's tooltip follows its name.
                Assert.Contains("parametri - bilježi svaki poziv s argumentima i povratnom vrijednošću", tekst);
            }
        }
    }
}
