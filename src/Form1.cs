/*
 * Builds a checkable tree of monitoring options with three levels: category, function, and the
 * leaves "parametri" and "statistika". When Pokreni is clicked, the checked options go to
 * Konfiguracija, nAPIinjektor.exe runs on the program path and the form waits for it to exit. The
 * form then reads the log through Log, putting every record on Aktivnosti and each category's
 * records and statistics on its own tab. Upute opens over the same tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace nAPI
{
    public partial class Form1 : Form
    {
        // Categories and their functions, in Log.dodajUIspise's order. A function followed by
        // statistics words also gets the leaf "statistika", whose Tag holds those words.
        private static readonly String[][] opcije =
        {
            new String[] { "Datoteke", "CreateFile", "DeleteFile", "ReadFile:sum_read num_read avg_read", "WriteFile:sum_write num_write avg_written", "MoveFile", "CopyFileEx", "CloseHandle", "CreateDirectory", "RemoveDirectory" },
            new String[] { "Mreže", "socket", "accept", "bind", "connect", "listen", "recv:brojprimanja avgprim ukprimljeno", "send:brojslanja avgposl ukposlano", "recvfrom", "sendto", "closesocket" },
            new String[] { "Memorija", "GlobalAlloc:sum num avg", "GlobalFree" }
        };

        public Form1()
        {
            InitializeComponent();
            // Each node's key equals its text, so tests can find leaves by name. For example,
            // "ReadFile:sum_read num_read avg_read" gives a ReadFile node with "parametri" and a
            // "statistika" leaf tagged "sum_read num_read avg_read".
            foreach (String[] kategorija in opcije)
            {
                TreeNode kNode = treeView1.Nodes.Add(kategorija[0], kategorija[0]);
                for (int i = 1; i < kategorija.Length; i++)
                {
                    String[] funkcija = kategorija[i].Split(':');
                    TreeNode fNode = kNode.Nodes.Add(funkcija[0], funkcija[0]);
                    fNode.Nodes.Add("parametri", "parametri").ToolTipText = "bilježi svaki poziv s argumentima i povratnom vrijednošću";
                    if (funkcija.Length > 1)
                    {
                        TreeNode sNode = fNode.Nodes.Add("statistika", "statistika");
                        sNode.Tag = funkcija[1];
                        sNode.ToolTipText = "ukupan broj bajtova, broj poziva i prosjek po pozivu";
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Konfiguracija konfiguracija = new Konfiguracija(treeView1);
            // Zero means nothing is checked, so the injector never runs and the old log stays
            // unread.
            if (konfiguracija.zapisiKofiguraciju() == 0)
            {
                MessageBox.Show("Nije označena nijedna opcija nadziranja!", "Neuspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The path is quoted so that spaces survive. WaitForExit blocks the UI thread until
            // the injector is done, so the log exists before it is read below.
            ProcessStartInfo injektor = new ProcessStartInfo(Path.Combine(Environment.CurrentDirectory, "nAPIinjektor.exe"), "\"" + textBox1.Text + "\"");
            injektor.UseShellExecute = false;
            Process.Start(injektor).WaitForExit();

            // The log is keyed by file name alone: "C:\x\prog.exe" becomes "prog".
            Log log = new Log(Path.GetFileNameWithoutExtension(textBox1.Text));
            log.ucitajLog();
            textBox2.Text = log.ispisiUcitaniLog(1);

            // Shows the tab of each category with a checked option, and its statistics only where
            // its line names a function.
            TabPage[] tabovi = { tabPage2, tabPage3, tabPage4 };
            TextBox[] ispisi = { textBox3, textBox4, textBox5 };
            TextBox[] statistike = { textBox6, textBox7, textBox8 };
            String[] kontrole = konfiguracija.pronadjiPotrebneKontrole().Split('\n');
            // Clearing first removes tabs left from an earlier run; Aktivnosti is always shown.
            tabControl1.TabPages.Clear();
            tabControl1.TabPages.Add(tabPage1);
            // Tab i is filled from log level i + 2: Datoteke 2, Mreže 3, Memorija 4.
            for (short i = 0; i < tabovi.Length; i++)
            {
                ispisi[i].Text = log.ispisiUcitaniLog((short)(i + 2));
                statistike[i].Text = log.ispisiStat((short)(i + 2));
                foreach (String linija in kontrole)
                {
                    // "Datoteke ReadFile WriteFile " splits into three words, so its statistics
                    // box shows. "Mreže" alone hides it.
                    String[] rijeci = linija.Trim().Split(' ');
                    if (rijeci[0] == tabovi[i].Text)
                    {
                        tabControl1.TabPages.Add(tabovi[i]);
                        statistike[i].Visible = rijeci.Length > 1;
                    }
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            new Upute(treeView1).Show();
        }
    }
}
