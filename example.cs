/*
 * Prints three ShuaRenQi call results; needs at least three command-line arguments.
 */
#:project src
using System;
using RRSecretary.Tools;

Console.WriteLine(ShuaRenQi.SelectVIPHave(args[0], args[2]));
Console.WriteLine(ShuaRenQi.SelectVIPUse(args[0]));
Console.WriteLine(ShuaRenQi.AddNewRecord(args[0], args[1], args[2]));
