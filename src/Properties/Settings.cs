using System.Configuration;

namespace AutoSignerPDFBetrachter.Properties
{
    /// <summary>
    ///     the user's view settings, kept from one start to the next
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>item index of the view mode toolbar; 1 is the vertical view</summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int SelectedView
        {
            get { return (int)this["SelectedView"]; }
            set { this["SelectedView"] = value; }
        }

        /// <summary>the viewer's SizeModes value; 0 is FitToWidth</summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int SizeMode
        {
            get { return (int)this["SizeMode"]; }
            set { this["SizeMode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool Maximized
        {
            get { return (bool)this["Maximized"]; }
            set { this["Maximized"] = value; }
        }
    }
}
