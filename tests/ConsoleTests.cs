/*
 * Runs each built console program under mono through the Mono helpers and checks its exit code and
 * German console text. Tests that need files make a fresh temporary folder, fill it with files of
 * known size or content, and pass their paths as arguments or run the program from that folder.
 * Mono.Start answers prompts with two newlines on standard input and appends standard error after
 * standard output, so an exception trace shows up in the checked text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Xunit;

public class ConsoleTests
{
    [Fact]
    public void TemporaryFileIsMadeNamedAndDeleted()
    {
        string output = Mono.Run("TemporaryFile").Output;
        // The path is whatever follows the marker; if the marker is missing, index 1 is out of
        // range and the test fails there.
        string name = output.Split("Temporäre Datei: ")[1].Trim();
        Assert.True(Path.IsPathRooted(name));
        Assert.False(File.Exists(name));
    }

    [Theory]
    [InlineData("PermissionRequestExample")]
    [InlineData("AllowPartiallyTrustedCallersExample")]
    [InlineData("SynchronizedCollectionExample")]
    public void EmptyProgramsEndWithCodeZero(string name)
    {
        // The tuple pins both exit code zero and an empty combined standard output and error, so
        // any printed line fails.
        Assert.Equal((0, ""), Mono.Run(name));
    }

    [Fact]
    public void DirectorySizeCountsNestedFiles()
    {
        string dir = Mono.TempDir();
        File.WriteAllText(Path.Combine(dir, "a.txt"), "0123456789");
        Directory.CreateDirectory(Path.Combine(dir, "sub", "leer"));
        File.WriteAllText(Path.Combine(dir, "sub", "b.txt"), "01234");
        // The expected 15 is a.txt's 10 bytes plus sub/b.txt's 5; the empty folder leer adds
        // nothing, so the total is only right if subfolders are walked.
        Assert.Contains("Gesamtgröße: 15 Bytes.", Mono.Run("CalculateDirSize", dir).Output);
    }

    [Theory]
    [InlineData("CalculateDirSize", "Bitte geben Sie einen Verzeichnispfad an.")]
    [InlineData("WildcardTest", "Verwendung:  WildcardTest [Verzeichnis] [Filterausdruck]")]
    [InlineData("CompareFiles", "Verwendung:  CompareFiles [Dateiname1] [Dateiname2]")]
    [InlineData("FileInformation", "Bitte geben Sie einen Dateinamen an.")]
    public void MissingArgumentsPrintUsage(string name, string usage)
    {
        // Trim drops the trailing newline; the rest must equal the usage text exactly, so no other
        // line may be printed.
        Assert.Equal(usage, Mono.Run(name).Output.Trim());
    }

    [Fact]
    public void VariablesAreReadAndExpanded()
    {
        // Start copies these into the child's environment; names are case-sensitive on Linux, so
        // Path and computername are set exactly as spelled.
        var env = new Dictionary<string, string> { ["Path"] = "/bin:/usr/bin", ["computername"] = "rechner" };
        string output = Mono.Run(env, "VariableExample").Output;
        Assert.Contains("Pfad = /bin:/usr/bin\n", output);
        Assert.Contains("Der Pfad auf rechner ist /bin:/usr/bin\n", output);
        Assert.Contains("\nPath = /bin:/usr/bin\n", output);
        Assert.Contains("Main-Methode beendet.", output);
    }

    [Fact]
    public void JoinTimesOutWhileTheSecondThreadRuns()
    {
        string output = Mono.Run("ThreadFinishExample").Output;
        Assert.Matches("Timeout erreicht !!\nHauptmethode abgeschlossen.", output);
        // Splitting yields one more piece than there are occurrences, so minus one counts them:
        // exactly five.
        Assert.Equal(5, output.Split("Zweiter Thread").Length - 1);
    }

    [Fact]
    public void GroupMembershipIsAnswered()
    {
        string user = Environment.UserName;
        // The user's own name serves as a group that should answer True, while keinegruppe should
        // answer False.
        string output = Mono.Run("WindowsGroupExample", user, "keinegruppe").Output;
        Assert.Contains($"Ist {user} ein Mitglied von {user}? = True", output);
        Assert.Contains($"Ist {user} ein Mitglied von keinegruppe? = False", output);
    }

    [Fact]
    public void AudioFileIsRenderedAndPlayed()
    {
        string file = Path.Combine(Mono.TempDir(), "klang.wav");
        File.WriteAllBytes(file, new byte[44]);
        // The file holds 44 zero bytes; the only expected output is the Enter prompt, which the
        // newlines written to standard input answer.
        Assert.Equal((0, "Drücken Sie Enter, um das Programm zu beenden.\n"), Mono.Run("PlayAudio", file));
    }

    [Fact]
    public void HostNameAndAddressArePrinted()
    {
        string[] lines = Mono.Run("GetIPAddress").Output.Split('\n');
        Assert.Equal("Hostname: " + Dns.GetHostName(), lines[0]);
        // The second line, stripped of its label, must parse as an IPv4 or IPv6 address.
        Assert.True(IPAddress.TryParse(lines[1].Replace("IP-Adresse: ", ""), out _));
    }

    [Fact]
    public void WildcardListsMatchingFilesOnly()
    {
        string dir = Mono.TempDir();
        File.WriteAllText(Path.Combine(dir, "a.txt"), "abc");
        File.WriteAllText(Path.Combine(dir, "b.log"), "abc");
        // Exact match: b.log is filtered out, and 3 is the byte count of abc.
        Assert.Equal("Name: a.txt  Größe: 3\n", Mono.Run("WildcardTest", dir, "*.txt").Output);
    }

    [Fact]
    public void FilesAreComparedByHash()
    {
        string dir = Mono.TempDir();
        string a = Path.Combine(dir, "a"), b = Path.Combine(dir, "b"), c = Path.Combine(dir, "c");
        File.WriteAllText(a, "Inhalt");
        File.WriteAllText(b, "Inhalt");
        File.WriteAllText(c, "Inhalt!");
        Assert.Contains("Dateien stimmen überein.", Mono.Run("CompareFiles", a, b).Output);
        Assert.Contains("Keine Übereinstimmung.", Mono.Run("CompareFiles", a, c).Output);
        // The same files on a read-only mount, for this process alone.
        string readOnly = Mono.Start(dir, null, "unshare", "-m", "sh", "-c",
            $"mount --bind . . && mount -o remount,bind,ro . && exec mono '{Mono.Exe("CompareFiles")}' a b").Output;
        // unshare -m gives the shell a private mount namespace; binding the folder onto itself and
        // remounting it read-only leaves a and b unwritable, so the comparison must succeed
        // without write access.
        Assert.Contains("Dateien stimmen überein.", readOnly);
    }

    [Fact]
    public void FileAndFolderDetailsArePrinted()
    {
        string dir = Mono.TempDir();
        string file = Path.Combine(dir, "info.txt");
        File.WriteAllText(file, "12345");
        string output = Mono.Run("FileInformation", file).Output;
        Assert.Contains("Datei ist vorhanden: True\n", output);
        Assert.Contains("Dateigröße (Bytes): 5\n", output);
        Assert.Contains("Überprüfe Verzeichnis: " + Path.GetFileName(dir), output);
        Assert.Contains("Verzeichnis enthält: 1 Dateien", output);
    }

    [Fact]
    public void MissingFileShowsOnlyItsFolder()
    {
        string dir = Mono.TempDir();
        string output = Mono.Run("FileInformation", Path.Combine(dir, "fehlt.txt")).Output;
        Assert.Contains("Datei ist vorhanden: False\n", output);
        Assert.DoesNotContain("Dateigröße", output);
        // For a missing file no size line appears, yet its folder is still inspected and found
        // empty.
        Assert.Contains("Verzeichnis enthält: 0 Dateien", output);
    }

    [Fact]
    public void TextFileIsWrittenAndReadBack()
    {
        string dir = Mono.TempDir();
        string output = Mono.RunIn(dir, "TextFileTest").Output;
        Assert.EndsWith("124.23\nTeststring\n!\n", output);
        Assert.True(File.Exists(Path.Combine(dir, "test.txt")));
    }

    [Fact]
    public void BinaryFileIsReadAsTextAndAsBinary()
    {
        string output = Mono.RunIn(Mono.TempDir(), "BinaryFileTest").Output;
        Assert.EndsWith("\n124.23\nTeststring\nTeststring 2\n!\n", output);
    }

    [Fact]
    public void IsolatedStorageListsTheWrittenFile()
    {
        string output = Mono.Run("IsolatedStoreTest").Output;
        Assert.Contains("Gültigkeitsbereich: User, Assembly", output);
        Assert.EndsWith("Enthaltene Dateien:\nMyFile.txt\n", output);
    }

    [Fact]
    public void ClonedTeamKeepsItsMembers()
    {
        string output = Mono.Run("Rezept16_02").Output;
        string[] parts = output.Split("*** Änderung am Original-Team vornehmen ***");
        Assert.Contains("Luke (Manager)", parts[1].Split("Geklontes Team:")[0]);
        // parts[1] is the text after the change: before Geklontes Team: the original team must
        // show Luke as manager, after it the cloned team must still show Frank as developer.
        Assert.Contains("Frank (Entwickler)", parts[1].Split("Geklontes Team:")[1]);
    }

    [Fact]
    public void EnvironmentFactsArePrinted()
    {
        string output = Mono.Run("AccessEnvironmentExample").Output;
        Assert.Contains("Benutzername: " + Environment.UserName + "\n", output);
        Assert.Contains("Aktueller Ordner: " + Mono.Folder("AccessEnvironmentExample") + "\n", output);
        Assert.Contains("MyDocuments Ordner: ", output);
        Assert.EndsWith("Main-Methode beendet. Drücken Sie Enter.\n", output);
    }
}
