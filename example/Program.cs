/*
 * Writes the splash screen texts to the console, first switching AppText to the culture named by
 * the optional second argument.
 */
using System;
using System.Globalization;
using Galsato.Mark.Springfield.Apps.SideshowBob;

// Prints the splash screen text as the app shows it.
if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run --project example -- TRIAL_DAYS [CULTURE]");
    return;
}
if (args.Length > 1)
    AppText.Culture = new CultureInfo(args[1]);

Console.WriteLine(AppText.SPL_CAPTION);
Console.WriteLine(AppText.SPL_VERSION + " " + typeof(AppText).Assembly.GetName().Version);
// The first argument fills the day count, and the text puts the line break just before it.
Console.WriteLine(string.Format(AppText.SPL_NOT_REG, Environment.NewLine, args[0]));
Console.WriteLine(AppText.SPL_COPYRIGHT);
