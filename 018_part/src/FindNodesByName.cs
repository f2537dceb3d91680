using System;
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
    // Decimal.Parse uses the current culture, so a price like "1.50" can be misread where the
    // decimal separator differs.
    foreach(XmlNode node in nodeLst)
    sum+=Decimal.Parse(node.ChildNodes[0].Value);
    // Display message
    Console.WriteLine("Gesamt-Katalogpreis: "+sum.ToString());
    Console.ReadLine();
  }
}
