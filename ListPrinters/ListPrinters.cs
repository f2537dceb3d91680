using System;
using System.Drawing.Printing;

public class ListPrinters
{
	[STAThread]
	private static void Main(string[] args)
	{
		foreach (string sPrinter in PrinterSettings.InstalledPrinters)
		{
			// sPrinter enthält den Namen des Druckers, den wir gerade bearbeiten.
			// Wir zeigen den Namen an.
			Console.WriteLine("Drucker: {0}", sPrinter);

			// Eine Objektinstanz von PrinterSettings wird benötigt.
			PrinterSettings popts = new PrinterSettings();

			// Die Eigenschaft PrinterName wird mit dem Namen des gerade in Bearbeitung
			// befindlichen Druckers initialisiert.
			popts.PrinterName = sPrinter;

			// IsValid is false when the name matches no usable printer; such printers get only
			// their name line.
			if (popts.IsValid)
			{
				// Wenn der Drucker gültig ist, so zeigen wir die vom Drucker unterstützten Auflösungen.
				Console.WriteLine("Unterstützte Auflösungen:");
				foreach (PrinterResolution res in popts.PrinterResolutions)
				Console.WriteLine("  {0}", res);
				
				// Anschließend zeigen wir die unterstützten Papiergrößen.
				Console.WriteLine();
				Console.WriteLine("Unterstüzte Papiergrößen:");
				foreach(PaperSize psize in popts.PaperSizes)
				if (Enum.IsDefined(psize.Kind.GetType(), psize.Kind))
				Console.WriteLine("  {0}", psize);
				
				Console.WriteLine();
			}					
		}	
		// Keeps the console window open until Enter is pressed.
		Console.ReadLine();
	}
}
