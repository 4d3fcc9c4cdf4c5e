/*
 * xUnit tests for Telepules: one fills a fresh temp directory with empty files and checks the
 * name, directory and file paths found; the other expects an underscore-free name to throw.
 */
using System;
using System.IO;
using Xunit;

namespace DrataNo.Tests
{
    public class TelepulesTests
    {
        [Fact]
        public void FindsFinalFilesOfItsOwnSettlement()
        {
            string dir = Directory.CreateTempSubdirectory("sh\\are").FullName;
            string[] names = { "Eger_2024.dat", "Eger_jogerős_bt.dat", "Eger_jogerős_zk.dat", "Pécs_jogerős_kt.dat" };
            foreach (string n in names) File.WriteAllText(Path.Combine(dir, n), "");

            var t = new Telepules(Path.Combine(dir, names[0]));

            Assert.Equal("Eger", t.Nev);
            Assert.Equal(dir, t.Konyvtar);
            Assert.Equal(Path.Combine(dir, names[1]), t.Bt);
            // No Eger kt file exists, so Kt is expected to fall back to null.txt;
            // Pécs_jogerős_kt.dat must not match.
            Assert.Equal(dir + "\\null.txt", t.Kt);
            Assert.Equal(Path.Combine(dir, names[2]), t.Zk);
        }

        [Fact]
        public void NameWithoutUnderscoreThrows()
        {
            string file = Path.Combine(Path.GetTempPath(), "Eger.dat");
            Assert.Throws<ArgumentOutOfRangeException>(() => new Telepules(file));
        }
    }
}
