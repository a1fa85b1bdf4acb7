using System.Configuration;

namespace sm64nxBuilder.My
{
    // Visual Basic's My.Settings, declared in app.config.
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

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
