using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

// Starts the built programs as their users do: under mono, from a working folder, with standard
// input answering their closing ReadLine.
static class Mono
{
    public static readonly string Root = FindRoot();

    static string FindRoot()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "Rezepte.slnx")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }

    // Each program's folder bears its name.
    public static string Folder(string name) => Path.Combine(Root, name);

    public static string Exe(string name) => Path.Combine(Folder(name), "bin", name + ".exe");

    // Runs name.exe from its own folder.
    public static (int Code, string Output) Run(string name, params string[] args) =>
        RunIn(Folder(name), name, args);

    // Runs name.exe from its own folder, with these environment variables set.
    public static (int Code, string Output) Run(IDictionary<string, string> env, string name) =>
        Start(Folder(name), env, "mono", Exe(name));

    public static (int Code, string Output) RunIn(string dir, string name, params string[] args) =>
        Start(dir, null, "mono", new[] { Exe(name) }.Concat(args).ToArray());

    public static (int Code, string Output) Start(string dir, IDictionary<string, string> env, string file, params string[] args)
    {
        var start = new ProcessStartInfo(file)
        {
            WorkingDirectory = dir,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        foreach (string arg in args)
            start.ArgumentList.Add(arg);
        foreach (var variable in env ?? new Dictionary<string, string>())
            start.Environment[variable.Key] = variable.Value;
        using var process = Process.Start(start);
        var errors = process.StandardError.ReadToEndAsync();
        try
        {
            process.StandardInput.Write("\n\n");
            process.StandardInput.Close();
        }
        catch (IOException)
        {
            // The program ended without reading its input.
        }
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return (process.ExitCode, output + errors.Result);
    }

    // A new empty folder for a test's own files.
    public static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        return dir;
    }
}
