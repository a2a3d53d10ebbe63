using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using IxviRo.Models;
using IxviRo.Services;

namespace IxviRo
{
    static class Program
    {
        /// <summary>
        /// Reads Settings.xml beside the program, starts the server on ServerPort and keeps the
        /// program up with the Windows Forms message loop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Settings settings;
            using (var stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.xml")))
                settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);

            var server = new Server(settings);
            Application.Run();
            GC.KeepAlive(server);
        }
    }
}
