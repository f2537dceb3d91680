/*
 * Prints facts about the process, user, machine and runtime to the console, then logical drives,
 * the current and system directories and the path of each Environment.SpecialFolder value, and
 * finally blocks on Console.ReadLine until Enter is pressed.
 */
using System;

public class AccessEnvironmentExample {
	public static void Main() {
		// Verschiedene Eigenschaften der Umgebung anzeigen
		Console.WriteLine("Befehlszeile: " + Environment.CommandLine);

		// Platform is an enum, so concatenation prints its member name rather than a number.
		Console.WriteLine("Betriebssystem-PlatformID : " +
			Environment.OSVersion.Platform);
		Console.WriteLine("Betriebssystem-Hauptversion: " +
			Environment.OSVersion.Version.Major);
		Console.WriteLine("Betriebssystem-Nebenversion : " +
			Environment.OSVersion.Version.Minor);

		Console.WriteLine("CLR-Version: " + Environment.Version);

		Console.WriteLine("Benutzername: " + Environment.UserName);
		Console.WriteLine("Domänenname: " + Environment.UserDomainName);
		Console.WriteLine("Computername : " + Environment.MachineName);

		Console.WriteLine("Interaktiv? : " + Environment.UserInteractive);
		Console.WriteLine("Wird heruntergefahren? : " +
			Environment.HasShutdownStarted);
		// TickCount is a signed int of milliseconds, so after roughly 24.9 days of uptime it wraps
		// to negative values.
		Console.WriteLine("Millisekunden seit Start: " +
			Environment.TickCount);

		// Logische Datenträger anzeigen
		foreach( String s in Environment.GetLogicalDrives() )
			Console.WriteLine("Logisches Laufwerk: " + s);

		// Aktuelles Verzeichnis und Systemverzeichnis
		// mit Environment-Eigenschaften ermitteln
		Console.WriteLine("Aktueller Ordner: " +
			Environment.CurrentDirectory);
		Console.WriteLine("Systemordner: " + Environment.SystemDirectory);

		// Wichtige Verzeichnisse mit Environment-Methoden ermitteln
		foreach( Environment.SpecialFolder folder in
			Enum.GetValues(typeof(Environment.SpecialFolder)) )
			Console.WriteLine("{0} Ordner: {1}",
				folder, Environment.GetFolderPath(folder));

		Console.WriteLine("Main-Methode beendet. Drücken Sie Enter.");
		// Without this read, Main would return at once and the process would end.
		Console.ReadLine();
		}
}
