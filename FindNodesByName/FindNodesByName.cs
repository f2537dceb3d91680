using System;
using System.Globalization;
using System.Xml;
/// <summary>
/// Sums every productPrice element's text, wherever it sits in the document.
/// </summary>
public class FindNodesByName
{
  [STAThread]
  static void Main()
  {
    // Create a new XML document
    XmlDocument doc=new XmlDocument();
    // Load data
    doc.Load("ProductCatalog.xml");
    // Read all productPrice Elements
    XmlNodeList nodeLst= doc.GetElementsByTagName("productPrice");
    // Sum up prices
    decimal sum = new decimal(0);
    // The catalog writes prices with a period, whatever the current culture.
    foreach(XmlNode node in nodeLst)
    sum+=Decimal.Parse(node.ChildNodes[0].Value, CultureInfo.InvariantCulture);
    // Display message
    Console.WriteLine("Gesamt-Katalogpreis: "+sum.ToString());
    Console.ReadLine();
  }
}
