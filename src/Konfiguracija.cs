/*
 * Turns the checked leaves of an options tree into the nAPI.conf file and into a list of required
 * controls. The constructor flattens the tree's leaves once, in tree order, into listovi. Both
 * public methods then walk that list, so later changes to the tree's shape are not seen, though
 * checked states are read live.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace nAPI
{
    class Konfiguracija
    {
        private TreeView tv;
        private ArrayList listovi = new ArrayList();

        public Konfiguracija(TreeView tv)
        {
            this.tv = tv;
            foreach (TreeNode node in tv.Nodes)
            {
                GetNodes(node);//listovi
            }
        }

        //Postavlja sve node-ove u listu
        private void GetNodes(TreeNode node)
        {
            // Only leaves are kept; inner nodes act as group headers whose Text is read later
            // through Parent.
            if (node.Nodes.Count > 0)
            {
                foreach (TreeNode n in node.Nodes)
                {
                    GetNodes(n);
                }
            }
            else
            {
                listovi.Add(node);
            }
        }

        public int zapisiKofiguraciju()
        {
            String tekstOpcije = "";
            String kategorija;
            int brojOpcija = 0;

            TextWriter tw = new StreamWriter("nAPI.conf");

            foreach (TreeNode node in listovi)
            {
                if (node.Checked)
                {
                    if (node.Text == "statistika")
                        kategorija = node.Tag.ToString();
                    else
                        kategorija = node.Text;

                    // Consecutive checked leaves under one parent share a line. Because leaves are
                    // listed in tree order, each parent gets one line; for example, parent
                    // CreateFile with checked leaves a and b becomes 2 CreateFile a b.
                    if (tekstOpcije == "")
                    {
                        tekstOpcije += node.Parent.Text + " " + kategorija;
                    }
                    else if (tekstOpcije.StartsWith(node.Parent.Text + " "))
                    {
                        tekstOpcije += " " + kategorija;
                    }
                    else
                    {
                        tekstOpcije = tekstOpcije.Trim();
                        // Counts each space followed by a non-space, which equals the number of
                        // words after the first: CreateFile a b gives 2.
                        for (int i = 1; i < tekstOpcije.Length; i++)
                        {
                            if (tekstOpcije[i - 1] == ' ' && tekstOpcije[i] != ' ')
                                brojOpcija++;
                        }

                        tekstOpcije = tekstOpcije.Insert(0, brojOpcija.ToString() + " ");
                        tw.WriteLine(tekstOpcije);
                        brojOpcija = 0;
                        tekstOpcije = node.Parent.Text + " " + kategorija;
                    }
                }
            }

            // Flushes the last group, which the loop itself never writes.
            if (tekstOpcije != "")
            {
                tekstOpcije = tekstOpcije.Trim();
                for (int i = 1; i < tekstOpcije.Length; i++)
                {
                    if (tekstOpcije[i - 1] == ' ' && tekstOpcije[i] != ' ')
                        brojOpcija++;
                }

                tekstOpcije = tekstOpcije.Insert(0, brojOpcija.ToString() + " ");
                tw.WriteLine(tekstOpcije);
            }

            tw.Close();

            // Returns the count of the last line written, or 0 when no leaf is checked and the
            // file is left empty.
            return brojOpcija;
        }

        public string pronadjiPotrebneKontrole()
        {
            String pKontrole = "";
            foreach (TreeNode node in listovi)
            {
                if (node.Checked)
                {
                    // Each checked leaf needs a grandparent, whose Text starts a line once. A
                    // statistika leaf also appends its parent's Text to the current line, for
                    // example Datoteke ReadFile.
                    if (!pKontrole.Contains("\r\n" + node.Parent.Parent.Text + " "))
                        pKontrole += "\r\n" + node.Parent.Parent.Text + " ";
                    if (node.Text == "statistika")
                        pKontrole += node.Parent.Text + " ";
                }
            }
            pKontrole = pKontrole.Trim();

            return pKontrole;
        }

    }
}
