using System;
using System.Reflection;
using System.Windows.Forms;
using PDFSigner;

namespace Example
{
  /// <summary>
  /// Opens the settings dialog on a new Settings and, once it is closed, prints what it holds.
  /// </summary>
  static class Program
  {
    [STAThread]
    static void Main()
    {
      Settings settings = new Settings();
      Application.Run(new FormSettings(settings));
      foreach (PropertyInfo property in typeof(Settings).GetProperties())
      {
        Console.WriteLine(property.Name + " = " + property.GetValue(settings));
      }
    }
  }
}
