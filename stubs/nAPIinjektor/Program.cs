// Stand-in for nAPI's Windows injector and its hook DLL, which can't run here. It runs the program
// under strace instead, maps the traced system calls to the functions of nAPI's tree and writes,
// for the options in nAPI.conf, the log nAPI-<program>.txt that Log.ucitajLog reads.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace nAPI
{
    static class Injektor
    {
        // "?" lets strace pass over the calls that a machine lacks (Arm has no open, creat, unlink...).
        private const String pozivi = "?open,openat,?creat,?unlink,unlinkat,?rmdir,read,pread64,write,pwrite64,?rename,?renameat,renameat2,copy_file_range,sendfile,close,?mkdir,mkdirat,socket,bind,connect,listen,?accept,accept4,recvfrom,sendto,mmap,munmap";
        private static readonly String[] saPodacima = { "ReadFile", "WriteFile", "recv", "send", "recvfrom", "sendto" };

        static int Main(String[] args)
        {
            String program = args.Length > 0 ? args[0] : "";
            if (!File.Exists(program))
                return 1;

            // nAPI.conf: a line "N Function word1 ... wordN" for each function with checked options.
            Dictionary<String, String[]> opcije = new Dictionary<String, String[]>();
            foreach (String linija in File.ReadAllLines("nAPI.conf"))
            {
                String[] rijeci = linija.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                opcije[rijeci[1]] = rijeci.Skip(2).ToArray();
            }

            String trag = Path.GetTempFileName();
            ProcessStartInfo strace = new ProcessStartInfo("strace", "-f -o \"" + trag + "\" -e trace=" + pozivi + " -- \"" + program + "\"");
            strace.UseShellExecute = false;
            Process.Start(strace).WaitForExit();

            // Per function: the bytes (for GlobalAlloc those allocated) and the number of calls.
            Dictionary<String, long[]> statistike = opcije.Keys.ToDictionary(f => f, f => new long[2]);
            HashSet<String> uticnice = new HashSet<String>();
            Dictionary<String, String> nedovrseni = new Dictionary<String, String>();
            using (StreamWriter log = new StreamWriter("nAPI-" + Path.GetFileNameWithoutExtension(program) + ".txt"))
            {
                foreach (String redak in File.ReadAllLines(trag))
                {
                    // "pid call(arguments) = result"; a call that another process interrupts is
                    // split into "... <unfinished ...>" and "<... call resumed> ...".
                    Match m = Regex.Match(redak, @"^(\d*) *(.*)$");
                    String pid = m.Groups[1].Value, poziv = m.Groups[2].Value;
                    if (poziv.EndsWith(" <unfinished ...>"))
                    {
                        nedovrseni[pid] = poziv.Substring(0, poziv.Length - 17);
                        continue;
                    }
                    Match nastavak = Regex.Match(poziv, @"^<\.\.\. \w+ resumed>(.*)$");
                    if (nastavak.Success)
                        poziv = nedovrseni[pid] + nastavak.Groups[1].Value;
                    m = Regex.Match(poziv, @"^(\w+)\((.*)\) += (.*)$");
                    if (!m.Success)
                        continue;

                    String argumenti = m.Groups[2].Value, rezultat = m.Groups[3].Value;
                    String fd = argumenti.Split(',')[0];
                    long vrijednost;
                    long.TryParse(rezultat.Split(' ')[0], out vrijednost);
                    String funkcija = Funkcija(m.Groups[1].Value, argumenti, uticnice.Contains(fd));
                    if ((funkcija == "socket" || funkcija == "accept") && vrijednost >= 0)
                        uticnice.Add(vrijednost.ToString());
                    else if (funkcija == "closesocket")
                        uticnice.Remove(fd);

                    long[] s;
                    if (funkcija == null || !statistike.TryGetValue(funkcija, out s))
                        continue;
                    s[0] += funkcija == "GlobalAlloc" ? long.Parse(argumenti.Split(',')[1]) : Math.Max(vrijednost, 0);
                    s[1]++;
                    if (!opcije[funkcija].Contains("parametri"))
                        continue;

                    // The buffer goes in a block: 'podaci: " K', its K lines, and a closing '"'.
                    Match podaci = Regex.Match(argumenti, @"""((?:[^""\\]|\\.)*)""");
                    bool blok = saPodacima.Contains(funkcija) && podaci.Success;
                    log.WriteLine((blok ? 3 : 2) + " " + funkcija);
                    log.WriteLine("argumenti: " + argumenti.Replace("\"", ""));
                    if (blok)
                    {
                        List<String> retci = podaci.Groups[1].Value.Split(new[] { "\\n" }, StringSplitOptions.None).ToList();
                        if (retci[retci.Count - 1] == "")
                            retci.RemoveAt(retci.Count - 1);
                        log.WriteLine("podaci: \" " + retci.Count);
                        retci.ForEach(log.WriteLine);
                        log.WriteLine("\"");
                    }
                    log.WriteLine("povratna vrijednost: " + rezultat);
                    log.WriteLine();
                }

                // Words starting sum or uk get the bytes, num or broj the calls, avg the average.
                foreach (KeyValuePair<String, long[]> f in statistike)
                {
                    String[] rijeci = opcije[f.Key].Where(r => r != "parametri").ToArray();
                    if (rijeci.Length == 0)
                        continue;
                    long[] s = f.Value;
                    log.WriteLine(rijeci.Length + " " + f.Key);
                    foreach (String r in rijeci)
                        log.WriteLine(r + ": " + (r.StartsWith("sum") || r.StartsWith("uk") ? s[0] : r.StartsWith("num") || r.StartsWith("broj") ? s[1] : s[0] / Math.Max(s[1], 1)));
                    log.WriteLine();
                }
            }
            File.Delete(trag);
            return 0;
        }

        // The function of nAPI's tree that a system call stands for, or null for none.
        private static String Funkcija(String poziv, String argumenti, bool uticnica)
        {
            bool bezAdrese = Regex.IsMatch(argumenti, @"NULL, (NULL|0)$");
            switch (poziv)
            {
                case "open": case "openat": case "creat": return "CreateFile";
                case "unlink": return "DeleteFile";
                case "unlinkat": return argumenti.Contains("AT_REMOVEDIR") ? "RemoveDirectory" : "DeleteFile";
                case "rmdir": return "RemoveDirectory";
                case "read": case "pread64": return uticnica ? "recv" : "ReadFile";
                case "write": case "pwrite64": return uticnica ? "send" : "WriteFile";
                case "rename": case "renameat": case "renameat2": return "MoveFile";
                case "copy_file_range": case "sendfile": return "CopyFileEx";
                case "close": return uticnica ? "closesocket" : "CloseHandle";
                case "mkdir": case "mkdirat": return "CreateDirectory";
                case "accept4": return "accept";
                case "recvfrom": return bezAdrese ? "recv" : "recvfrom";
                case "sendto": return bezAdrese ? "send" : "sendto";
                case "mmap": return argumenti.Contains("MAP_ANONYMOUS") ? "GlobalAlloc" : null;
                case "munmap": return "GlobalFree";
                default: return poziv;
            }
        }
    }
}
