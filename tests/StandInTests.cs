/*
 * Runs programs under conditions each test arranges, such as locale, file attributes, event-log
 * location and search path, and checks their output or what they leave behind, comparing against
 * system tools such as df and pgrep where it can.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

public class StandInTests
{
    [Theory]
    [InlineData("C.UTF-8", "13.49")]
    [InlineData("de_DE.UTF-8", "13,49")]
    public void CatalogPricesAreSummed(string lang, string total)
    {
        string dir = Mono.TempDir();
        File.WriteAllText(Path.Combine(dir, "ProductCatalog.xml"),
            "<catalog><product><productName>A</productName><productPrice>0.99</productPrice></product>" +
            "<group><product><productPrice>12.50</productPrice></product></group></catalog>");
        var env = new Dictionary<string, string> { ["LANG"] = lang };
        // 0.99 and 12.50 sum to 13.49; the second price sits inside group with no name, so it
        // counts only if prices are found at any depth. LANG picks the decimal separator: point
        // under C.UTF-8, comma under de_DE.
        Assert.Contains("Gesamt-Katalogpreis: " + total, Mono.Start(dir, env, "mono", Mono.Exe("FindNodesByName")).Output);
    }

    [Theory]
    [InlineData(false, "Normal\n")]
    [InlineData(true, "ReadOnly\nDatei ist schreibgeschützt (falscher Test).\nDatei ist schreibgeschützt (richtigerTest).\n")]
    public void ReadOnlyIsFoundByBothTestsOnlyWhenAlone(bool readOnly, string expected)
    {
        string dir = Mono.TempDir();
        File.WriteAllText(Path.Combine(dir, "data.txt"), "Text");
        if (readOnly)
            File.SetAttributes(Path.Combine(dir, "data.txt"), FileAttributes.ReadOnly);
        Assert.Equal(expected, Mono.RunIn(dir, "Attributes").Output);
    }

    [Fact]
    public void EventIsWrittenToTheLog()
    {
        string log = Mono.TempDir();
        var env = new Dictionary<string, string> { ["MONO_EVENTLOG_TYPE"] = "local:" + log };
        Mono.Run(env, "EventLogExample");
        // MONO_EVENTLOG_TYPE with local: puts Mono's event log in files under that folder; Single
        // demands exactly one log file in Application.
        string entry = File.ReadAllText(Directory.GetFiles(Path.Combine(log, "Application"), "*.log").Single());
        Assert.Contains("Source: EventLogExample", entry);
        Assert.Contains("Ein einfaches Testereignis.", entry);
    }

    [Fact]
    public void PrintersAreListedWithResolutionsAndPaperSizes()
    {
        string output = Mono.Run("ListPrinters").Output;
        Assert.Contains("Drucker: Testdrucker\nUnterstützte Auflösungen:\n  [PrinterResolution X=", output);
        Assert.Contains("  [PaperSize A4 ", output);
    }

    [Fact]
    public void LastErrorOfMessageBoxIsPrintedWithItsMessage()
    {
        Assert.Equal((0, "1400\nUngültiges Fensterhandle.\n"), Mono.Run("TestError"));
    }

    [Fact]
    public void TotalBytesAreThoseOfTheRootFileSystem()
    {
        string total = Mono.Run("GetFreeSpace").Output.Split('\n')[0];
        string df = Mono.Start("/", null, "df", "-B1", "--output=size", "/").Output.Split('\n')[1].Trim();
        // df -B1 prints a header and then the size in bytes; all digits of the program's first
        // line, separators dropped, must equal that size followed by two zeros.
        Assert.Equal(df + "00", new string(total.Where(char.IsDigit).ToArray()));
    }

    [Fact]
    public void NotepadIsClosedAfterFiveSeconds()
    {
        string stubs = Path.Combine(Mono.Root, "stubs");
        var env = new Dictionary<string, string> { ["PATH"] = stubs + ":" + Environment.GetEnvironmentVariable("PATH") };
        string output = Mono.Run(env, "TerminateProcessExample").Output;
        Assert.Contains("Notepad mit CloseMainWindow beenden.\n", output);
        Assert.Contains("Hauptmethode beendet.", output);
        // The stubs folder is searched first for executables; pgrep exits with 1 when no process
        // command line starts with notepad.exe, so none may remain.
        Assert.Equal(1, Mono.Start("/", null, "pgrep", "-f", "^notepad.exe").Code);
    }
}
