/*
 * Derives a file's directory and its name prefix before the first underscore, then picks the
 * prefix's _jogerős_ bt, kt and zk .dat files from that directory, falling back to null.txt there
 * for any not found.
 */
using System;
using System.Text;
using System.IO;

namespace DrataNo
{
    public class Telepules
    {
        public string Teljes { get; private set; }
        public string Konyvtar { get; private set; }
        public string Nev { get; private set; }
        public string Bt { get; private set; }
        public string Kt { get; private set; }
        public string Zk { get; private set; }

        public Telepules(string filename)
        {
            Teljes = filename;
            StringBuilder tmp = new StringBuilder(Teljes);
            // Newlines are stripped only for the directory lookup; Teljes keeps the raw path.
            tmp.Replace(Environment.NewLine, "");
            Konyvtar = Path.GetDirectoryName(tmp.ToString());
            string t = Path.GetFileName(Teljes);
            // IndexOf gives -1 when there is no underscore, so Substring throws; "Pest_x.dat"
            // yields Pest.
            Nev = t.Substring(0, t.IndexOf('_'));
            string[] x = Directory.GetFiles(Konyvtar, Nev + "_jogerős_??.dat");
            Bt = ""; Kt = ""; Zk = "";
            foreach (string z in x)
            {
                if (z.Trim().EndsWith("_bt.dat")) Bt = z;
                if (z.Trim().EndsWith("_kt.dat")) Kt = z;
                if (z.Trim().EndsWith("_zk.dat")) Zk = z;
            }
            if (Bt.Equals("")) Bt = Konyvtar + "\\null.txt";
            if (Kt.Equals("")) Kt = Konyvtar + "\\null.txt";
            if (Zk.Equals("")) Zk = Konyvtar + "\\null.txt";
        }
    }
}
