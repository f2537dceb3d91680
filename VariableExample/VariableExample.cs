using System;
using System.Collections;

public class VariableExample
{
    public static void Main()
    {
        // Eine bestimmte Umgebungsvariable auslesen / ausgeben
        Console.WriteLine("Pfad = " + Environment.GetEnvironmentVariable("Path"));
        Console.WriteLine();

        // Platzhalter in einem String auflösen
        Console.WriteLine(Environment.ExpandEnvironmentVariables(
          "Der Pfad auf %computername% ist %Path%") );
        Console.WriteLine();

        // Alle Umgebungsvariablen ausgeben, die mit "P" beginnen
        IDictionary variables = Environment.GetEnvironmentVariables();
        // The name is upper-cased before testing, so names starting with a lower-case "p" are
        // listed too; the set is a snapshot taken when GetEnvironmentVariables ran.
        foreach (String variable in variables.Keys)
            if (variable.ToUpper().StartsWith("P"))
                Console.WriteLine(variable + " = " + variables[variable]);
        Console.WriteLine();

        Console.WriteLine("Main-Methode beendet. Drücken Sie Enter.");
        // Keeps the console window open until Enter is pressed.
        Console.ReadLine();
    }
}
