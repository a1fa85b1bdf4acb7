// Stand-in for the game itself (sm64.exe, shipped inside nx.zip), which these machines cannot have.
// When started it writes into sm64.log in its working folder that it started and which folders of
// romfs\ are enabled (no ~ prefix). Nothing more.
using System.Collections.Generic;
using System.IO;

namespace GameStandIn
{
    internal static class Program
    {
        private static void Main()
        {
            var lines = new List<string> { "started" };
            foreach (string folder in Directory.GetDirectories("romfs"))
            {
                string name = Path.GetFileName(folder);
                if (!name.StartsWith("~"))
                {
                    lines.Add("enabled: " + name);
                }
            }
            File.AppendAllLines("sm64.log", lines);
        }
    }
}
