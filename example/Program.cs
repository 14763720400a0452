/*
 * Round-trips two values through an INI file in the temp folder and one through the registry,
 * printing what is read back.
 */
using System;
using System.IO;

class Program
{
    static void Main()
    {
        string path = Path.Combine(Path.GetTempPath(), "example.ini");
        IniFileMS.IniWriteString("Window", "Title", "Settings example", path);
        IniFileMS.IniWriteString("Window", "Width", "640", path);
        Console.WriteLine("INI Title: " + IniFileMS.IniReadString("Window", "Title", "", path));
        // Width was written as the text 640; IniReadInt returns it as a number.
        Console.WriteLine("INI Width: " + IniFileMS.IniReadInt("Window", "Width", 0, path));

        RegistryHelper.SaveSetting("Example", "Greeting", "Hello");
        Console.WriteLine("Registry Greeting: " + RegistryHelper.GetSetting("Example", "Greeting", ""));
    }
}
