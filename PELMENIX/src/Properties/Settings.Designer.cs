namespace PELMENIX.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [DefaultSettingValue("en-us"), UserScopedSetting, DebuggerNonUserCode]
        public string LocaleString
        {
            get
            {
                return (string)this["LocaleString"];
            }
            set
            {
                this["LocaleString"] = value;
            }
        }

        [DefaultSettingValue(""), DebuggerNonUserCode, UserScopedSetting]
        public string DestPhone
        {
            get
            {
                return (string)this["DestPhone"];
            }
            set
            {
                this["DestPhone"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("0200")]
        public string InstallerCode
        {
            get
            {
                return (string)this["InstallerCode"];
            }
            set
            {
                this["InstallerCode"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("COM4")]
        public string ComPort
        {
            get
            {
                return (string)this["ComPort"];
            }
            set
            {
                this["ComPort"] = value;
            }
        }

        [DefaultSettingValue("True"), UserScopedSetting, DebuggerNonUserCode]
        public bool UseChecksum
        {
            get
            {
                return (bool)this["UseChecksum"];
            }
            set
            {
                this["UseChecksum"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("300")]
        public int Delay
        {
            get
            {
                return (int)this["Delay"];
            }
            set
            {
                this["Delay"] = value;
            }
        }

        [DefaultSettingValue("96"), UserScopedSetting, DebuggerNonUserCode]
        public int MAXPacketLength
        {
            get
            {
                return (int)this["MAXPacketLength"];
            }
            set
            {
                this["MAXPacketLength"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool ShowLog
        {
            get
            {
                return (bool)this["ShowLog"];
            }
            set
            {
                this["ShowLog"] = value;
            }
        }
    }
}
