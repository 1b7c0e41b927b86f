/*
 * Builds a help window that lists every option in the given tree, appending to the text loaded
 * from resources.
 */
using System.Windows.Forms;

namespace nAPI
{
    partial class Upute : Form
    {
        public Upute(TreeView stablo)
        {
            InitializeComponent();
            this.richTextBox1.Text += "\r\nOpcije nadziranja s objašnjenjima:\r\n";
            foreach (TreeNode n in stablo.Nodes)
            {
                ispisiOpcije(n);
            }
        }

        private void ispisiOpcije(TreeNode node)
        {
            if (node.Nodes.Count > 0)
            {
                // The three top-level groups get a dashed banner; other inner nodes get a plain
                // heading line before their children.
                if(node.Text=="Datoteke" || node.Text == "Mreže" || node.Text == "Memorija")
                    this.richTextBox1.Text += "\r\n---" + node.Text + "---\r\n----------------------";
                else
                    this.richTextBox1.Text += "\r\n" + node.Text + "\r\n";
                foreach (TreeNode n in node.Nodes)
                {
                    if (node.Nodes.Count > 0)
                    {
                        ispisiOpcije(n);
                    }
                }
            }
            else
            {
                // Each leaf prints as its Text, a dash and its ToolTipText, so each option's
                // tooltip serves as its explanation.
                this.richTextBox1.Text += node.Text + " - " + node.ToolTipText + "\r\n";
            }
        }
    }
}
