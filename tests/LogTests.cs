/*
 * Writes a log by hand, loads it and checks the text per tab level, the statistics and the
 * renaming of the file after it is read.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace nAPI.Tests
{
    public class LogTests
    {
        [Fact]
        public void RazvrstavaZapiseIStatistikuPoKarticamaIPreimenujeLog()
        {
            // Each record is "N name" and N lines. A "podaci: \" K" line opens a block of K lines
            // closed by a lone quote, and that block counts as one line.
            File.WriteAllText("nAPI-proba.txt", "3 WriteFile\nargumenti: 3, abc, 3\npodaci: \" 2\nab\nc\n\"\npovratna vrijednost: 3\n\n" +
                "2 WriteFile\nsum_write: 3\nnum_write: 1\n\n2 recv\nbrojprimanja: 2\nukprimljeno: 9\n\n" +
                "1 GlobalAlloc\nsum: 4096\n\n2 SetTimer\nargumenti: 5\n"); // the last record is cut short
            Log log = new Log("proba");
            log.ucitajLog();

            String dat = "WriteFile\r\nargumenti: 3, abc, 3\r\npodaci: ab\r\nc\r\npovratna vrijednost: 3\r\n\r\n" +
                "WriteFile\r\nsum_write: 3\r\nnum_write: 1\r\n\r\n";
            String mre = "recv\r\nbrojprimanja: 2\r\nukprimljeno: 9\r\n\r\n", mem = "GlobalAlloc\r\nsum: 4096\r\n\r\n";
            // Level 1 keeps every record in file order, even unknown ones such as SetTimer. Each
            // record ends with a blank line.
            Assert.Equal(dat + mre + mem + "SetTimer\r\nargumenti: 5\r\n\r\n", log.ispisiUcitaniLog(1));
            Assert.Equal(dat, log.ispisiUcitaniLog(2));
            Assert.Equal(mre, log.ispisiUcitaniLog(3));
            Assert.Equal(mem, log.ispisiUcitaniLog(4));
            // Only statistics records appear here, each line prefixed by its function. Level 1
            // gets none.
            Assert.Equal("WriteFile sum_write: 3\r\nWriteFile num_write: 1\r\n", log.ispisiStat(2));
            Assert.Equal("recv brojprimanja: 2\r\nrecv ukprimljeno: 9\r\n", log.ispisiStat(3));
            Assert.Equal("GlobalAlloc sum: 4096\r\n", log.ispisiStat(4));
            Assert.Equal("", log.ispisiStat(1));

            // Loading moves the file aside, so the next run writes a fresh log.
            Assert.False(File.Exists("nAPI-proba.txt"));
            File.WriteAllText("nAPI-proba.txt", "1 recv\nbrojprimanja: 2\n");
            System.Threading.Thread.Sleep(5); // a Pokreni click runs the injector between two reads
            new Log("proba").ucitajLog(); // a second read within the same second
            Assert.False(File.Exists("nAPI-proba.txt"));
            // The new name carries a time stamp down to milliseconds, so two loads within one
            // second don't collide.
            Assert.Contains(Directory.GetFiles(".", "nAPI-proba *.txt"), f => Regex.IsMatch(f, @"nAPI-proba \d\d\.\d\d\.\d{4} \d\d\.\d\d\.\d\d\.\d{3}\.txt$"));
        }
    }
}
