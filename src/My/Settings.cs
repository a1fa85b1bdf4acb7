/*
 * Keeps the application's persisted settings on top of ApplicationSettingsBase. There are two
 * user-scoped values that can be changed and saved: a ROM flag, and a column width stored as text.
 * There are also four read-only, application-scoped download addresses. Every caller shares one
 * synchronized instance, reached either as MySettings.Default or as MySettingsProperty.Settings.
 * Each property reads or writes the base indexer under its own name, so the string key must match
 * the property name exactly.
 */
using System.Configuration;

namespace sm64nxBuilder.My
{
    // Visual Basic's My.Settings, declared in app.config.
    internal sealed class MySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that indexer reads and writes on this one shared
        /// object are thread-safe.
        /// </summary>
        private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Defaults to false. The tests set it once a ROM has been accepted, and they expect it to
        /// stay false after a rejected ROM or when no ROM was chosen.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool seletectedRom
        {
            get
            {
                return (bool)this["seletectedRom"];
            }
            set
            {
                this["seletectedRom"] = value;
            }
        }

        /// <summary>
        /// Empty by default. It holds a whole number as text, such as "234", which becomes the
        /// width of the first download column.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string nameWidth
        {
            get
            {
                return (string)this["nameWidth"];
            }
            set
            {
                this["nameWidth"] = value;
            }
        }

        /// <summary>
        /// Application-scoped values have no setter, so the tests change downloadsUrl through the
        /// indexer instead.
        /// </summary>
        [ApplicationScopedSetting()]
        [DefaultSettingValue("https://modportal.example/sm64nxbuilder/downloads/updatesnx.xml")]
        public string updateFeedUrl
        {
            get
            {
                return (string)this["updateFeedUrl"];
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("https://modportal.example/downloads.json")]
        public string downloadsUrl
        {
            get
            {
                return (string)this["downloadsUrl"];
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("https://cdn.discordapp.com/attachments/725049835534942229/732643238296551586/nx.zip")]
        public string nxZipUrl
        {
            get
            {
                return (string)this["nxZipUrl"];
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("https://cdn.discordapp.com/attachments/725049835534942229/732641148924854312/base.pak")]
        public string basePakUrl
        {
            get
            {
                return (string)this["basePakUrl"];
            }
        }
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get
            {
                return MySettings.Default;
            }
        }
    }
}
