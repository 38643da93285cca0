/*
 * Prints each command-line argument beside its Translater.Trans text; int.Parse throws on
 * non-numeric arguments.
 */
#:project ../src/xmlplayer.csproj
foreach(string a in args)System.Console.WriteLine(a+" "+xmlplayer.Translater.Trans(int.Parse(a)));
