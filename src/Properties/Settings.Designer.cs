namespace Fenrovio.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string auth
        {
            get { return ((string)(this["auth"])); }
            set { this["auth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string authSecret
        {
            get { return ((string)(this["authSecret"])); }
            set { this["authSecret"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string twitterUsername
        {
            get { return ((string)(this["twitterUsername"])); }
            set { this["twitterUsername"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string twitterPassword
        {
            get { return ((string)(this["twitterPassword"])); }
            set { this["twitterPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string urlShorteningProvider
        {
            get { return ((string)(this["urlShorteningProvider"])); }
            set { this["urlShorteningProvider"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string photoProvider
        {
            get { return ((string)(this["photoProvider"])); }
            set { this["photoProvider"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string facebookUID
        {
            get { return ((string)(this["facebookUID"])); }
            set { this["facebookUID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string facebookSessionKey
        {
            get { return ((string)(this["facebookSessionKey"])); }
            set { this["facebookSessionKey"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string facebookSecret
        {
            get { return ((string)(this["facebookSecret"])); }
            set { this["facebookSecret"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long lastTweetID
        {
            get { return ((long)(this["lastTweetID"])); }
            set { this["lastTweetID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long lastMentionID
        {
            get { return ((long)(this["lastMentionID"])); }
            set { this["lastMentionID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long lastDMID
        {
            get { return ((long)(this["lastDMID"])); }
            set { this["lastDMID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int skin
        {
            get { return ((int)(this["skin"])); }
            set { this["skin"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int facebookStatus
        {
            get { return ((int)(this["facebookStatus"])); }
            set { this["facebookStatus"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double windowTransparency
        {
            get { return ((double)(this["windowTransparency"])); }
            set { this["windowTransparency"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool picPreview
        {
            get { return ((bool)(this["picPreview"])); }
            set { this["picPreview"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool autoHide
        {
            get { return ((bool)(this["autoHide"])); }
            set { this["autoHide"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool internalBrowser
        {
            get { return ((bool)(this["internalBrowser"])); }
            set { this["internalBrowser"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool retweetAutomatic
        {
            get { return ((bool)(this["retweetAutomatic"])); }
            set { this["retweetAutomatic"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool facebookConnect
        {
            get { return ((bool)(this["facebookConnect"])); }
            set { this["facebookConnect"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool facebookStatusRemHash
        {
            get { return ((bool)(this["facebookStatusRemHash"])); }
            set { this["facebookStatusRemHash"] = value; }
        }
    }
}
