/*
 * Reads a monitoring log named after an application, splits it into records and builds text views
 * of them that are returned by tab index. ucitajLog fills the all-records text. Through
 * dodajUIspise it also fills the file, network or memory text chosen by each record's name, plus
 * three statistics texts picked by keywords in the record's lines. The fields are only appended
 * to, so the getters return what every ucitajLog call so far has built. After a successful read
 * the log file is renamed.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace nAPI
{
    class Log
    {
        private String logPath;
        private String ispisAkt="", ispisDat="", ispisMre="", ispisMem="";
        private String statDat = "", statMre = "", statMem = "";

        public Log(String nazivAplikacije)
        {
            // The log is looked up in the current working directory; the name app gives
            // nAPI-app.txt.
            this.logPath = Environment.CurrentDirectory + "\\nAPI-" + nazivAplikacije + ".txt";
        }

        public void ucitajLog()
        {
            int broj = 0, argBroj = 0;
            String pomString = "";
            String nazivZapisa="";
            TextReader tr = null;
            try
            {
                String zapis;
                tr = new StreamReader(logPath);
                do
                {
                    // Blank lines between records are skipped. A null here means end of file and
                    // ends the outer loop.
                    do { zapis = tr.ReadLine(); } while (zapis == "");
                    if (zapis != null)
                    {
                        // A header such as 3 ReadFile gives broj 3 lines to follow and the record
                        // name ReadFile. A header without a space or a leading integer throws, and
                        // only FileNotFoundException is caught.
                        broj = int.Parse(zapis.Substring(0, zapis.IndexOf(' ')));
                        zapis = zapis.Substring(zapis.IndexOf(' ') + 1);
                        nazivZapisa = zapis;
                        pomString += zapis + "\r\n";
                        while (broj > 0)
                        {
                            zapis = tr.ReadLine();
                            // A log cut short ends the record with the lines it has.
                            if (zapis == null)
                                break;
                            if(zapis.Contains("\""))
                            {
                                // A quote marks a multi-line argument. The number that starts two
                                // characters after the quote counts the lines that follow. For buf
                                // " 2, the text before the quote is kept without a line break, two
                                // lines are appended, and one more line is read and dropped.
                                argBroj = zapis.IndexOf('\"')+2;
                                argBroj = int.Parse(zapis.Substring(argBroj));
                                zapis = zapis.Substring(0, zapis.IndexOf('\"'));
                                pomString += zapis ;
                                while (argBroj > 0)
                                {
                                    zapis = tr.ReadLine();
                                    pomString += zapis + "\r\n";
                                    argBroj--;
                                }
                                tr.ReadLine();  
                            }
                            else if (zapis.Contains("sum_read") || zapis.Contains("num_read") || zapis.Contains("avg_read") || zapis.Contains("sum_write") || zapis.Contains("num_write") || zapis.Contains("avg_written"))
                            {
                                // Lines with file statistics keywords are also collected, prefixed
                                // by the record name, for ispisiStat. The network and memory
                                // branches below work the same way, and all three keep the line in
                                // the record text as well.
                                this.statDat += nazivZapisa + " " + zapis + "\r\n";
                                pomString += zapis + "\r\n";
                            }
                            else if (zapis.Contains("brojslanja") || zapis.Contains("avgposl") || zapis.Contains("ukposlano") || zapis.Contains("brojprimanja") || zapis.Contains("avgprim") || zapis.Contains("ukprimljeno"))
                            {
                                this.statMre += nazivZapisa + " " + zapis + "\r\n";
                                pomString += zapis + "\r\n";
                            }
                            else if (zapis.Contains("sum:") || zapis.Contains("num:") || zapis.Contains("avg:"))
                            {
                                this.statMem += nazivZapisa + " " + zapis + "\r\n";
                                pomString += zapis + "\r\n";
                            }
                            else
                            {
                                pomString += zapis + "\r\n";
                            }
                            broj--;
                        }
                    }
                    // Every non-empty record goes to the all-records text and, by name, to at most
                    // one category text, followed by a blank line.
                    if (pomString != "")
                    {
                        pomString += "\r\n";
                        this.ispisAkt += pomString;
                        dodajUIspise(pomString, nazivZapisa);
                    }
                    pomString = "";
                }
                while (zapis != null);
                tr.Close();
                // Renaming the log with a timestamp means the same log is not read twice. The name
                // uses 24-hour time with milliseconds, so two reads within a second don't collide.
                System.IO.File.Move(logPath, logPath.Replace(".txt", DateTime.Now.ToString(" dd.MM.yyyy HH.mm.ss.fff")+".txt"));

            }
            catch (FileNotFoundException)
            {
                // A missing log shows a warning and leaves all texts unchanged; the rename is
                // skipped as well.
                MessageBox.Show("Proces ne može biti pokrenut u nadziranom načinu!", "Neuspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                if (tr != null)
                    tr.Close();
            }
        }

        private void dodajUIspise(String zapis, String vrstaZapisa)
        {
            // Names not listed in any branch appear only in the all-records text.
            if(vrstaZapisa.Equals("GlobalAlloc") || vrstaZapisa.Equals("GlobalFree"))
            {
                this.ispisMem += zapis;
            }
            else if (vrstaZapisa.Equals("socket") || vrstaZapisa.Equals("accept") || vrstaZapisa.Equals("bind") || vrstaZapisa.Equals("connect") || vrstaZapisa.Equals("listen") || vrstaZapisa.Equals("recv") || vrstaZapisa.Equals("send") || vrstaZapisa.Equals("recvfrom") || vrstaZapisa.Equals("sendto") || vrstaZapisa.Equals("closesocket"))
            {
                this.ispisMre += zapis;
            }
            else if (vrstaZapisa.Equals("CreateFile") || vrstaZapisa.Equals("DeleteFile") || vrstaZapisa.Equals("ReadFile") || vrstaZapisa.Equals("WriteFile") || vrstaZapisa.Equals("MoveFile") || vrstaZapisa.Equals("CopyFileEx") || vrstaZapisa.Equals("CloseHandle") || vrstaZapisa.Equals("CreateDirectory") || vrstaZapisa.Equals("RemoveDirectory"))
            {
                this.ispisDat += zapis;
            }
        }

        public String ispisiUcitaniLog(short indeksTaba)
        {
            // Tab 1 shows every record, 2 file records, 3 network records and 4 memory records.
            // Any other index gives an empty string.
            if (indeksTaba == 1) return ispisAkt;
            else if (indeksTaba == 2) return ispisDat;
            else if (indeksTaba == 3) return ispisMre;
            else if (indeksTaba == 4) return ispisMem;
            else return "";
        }

        public String ispisiStat(short indeksTaba)
        {
            // Tab 1 has no statistics, so only indexes 2 to 4 return text.
            if (indeksTaba == 2) return statDat;
            else if (indeksTaba == 3) return statMre;
            else if (indeksTaba == 4) return statMem;
            else return "";
        }
    }
}
