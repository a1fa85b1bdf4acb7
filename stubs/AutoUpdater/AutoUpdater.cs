// Stand-in for the AutoUpdater.NET package, which no registry here serves. It holds only the member that
// sm64nxBuilder calls, AutoUpdater.Start(url): without holding up the window it reads the update feed
// (XML: an item with a version and a download url) and, when the feed names a newer version than the
// calling program's, tells the user. A feed that can't be read or parsed is passed over.
// No download, no installer, no settings.
using System;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Start(string appCast)
        {
            Version installedVersion = Assembly.GetCallingAssembly().GetName().Version;
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            Task.Run(() =>
            {
                try
                {
                    var feed = new XmlDocument();
                    using (var client = new WebClient())
                    {
                        feed.LoadXml(client.DownloadString(appCast));
                    }
                    var currentVersion = new Version(feed.SelectSingleNode("//item/version").InnerText.Trim());
                    string downloadUrl = feed.SelectSingleNode("//item/url")?.InnerText.Trim();
                    if (currentVersion > installedVersion)
                    {
                        context.Post(state => MessageBox.Show(
                            "There is a new version " + currentVersion + " available. You are using version " + installedVersion + ".\r\n" + downloadUrl,
                            "Update Available"), null);
                    }
                }
                catch (Exception)
                {
                    // the caller gives no handling for a feed that can't be read or parsed
                }
            });
        }
    }
}
