/*
 * Builds a Telepules from the first command-line argument and prints its properties.
 */
#:project ../src/DrataNo.csproj
using DrataNo;

var t = new Telepules(args[0]);
Console.WriteLine($"Nev: {t.Nev}\nKonyvtar: {t.Konyvtar}\nBt: {t.Bt}\nKt: {t.Kt}\nZk: {t.Zk}");
