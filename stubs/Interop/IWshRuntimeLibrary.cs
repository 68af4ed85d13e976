// Stand-in for the COM interop assembly IWshRuntimeLibrary (Windows Script Host Object Model,
// wshom.ocx), which exists only on Windows. Compiled as source into installAction, with the members
// that its CreateDesktopLnk uses. A shortcut is saved as plain text, one "Property=value" line each;
// "\" in the shortcut's own path is taken as the folder separator.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Arguments { get; set; }
        string Description { get; set; }
        string WorkingDirectory { get; set; }
        string IconLocation { get; set; }
        string Hotkey { get; set; }
        int WindowStyle { get; set; }
        void Save();
    }

    public interface WshShell
    {
        object CreateShortcut(string PathLink);
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new Shortcut { FullName = PathLink.Replace('\\', Path.DirectorySeparatorChar) };
        }
    }

    class Shortcut : IWshShortcut
    {
        public string FullName;
        public string TargetPath { get; set; }
        public string Arguments { get; set; }
        public string Description { get; set; }
        public string WorkingDirectory { get; set; }
        public string IconLocation { get; set; }
        public string Hotkey { get; set; }
        public int WindowStyle { get; set; }

        public void Save()
        {
            File.WriteAllLines(FullName, new[] {
                "TargetPath=" + TargetPath, "Arguments=" + Arguments, "Description=" + Description,
                "WorkingDirectory=" + WorkingDirectory, "IconLocation=" + IconLocation,
                "Hotkey=" + Hotkey, "WindowStyle=" + WindowStyle });
        }
    }
}
