namespace Fenrovio.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Fenrovio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap _lock
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_lock", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap close1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("close1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap close_hover
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("close_hover", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap delete
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap dm_new
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("dm_new", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap dm_old
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("dm_old", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap garbage_empty
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("garbage_empty", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap mail_forward
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("mail_forward", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap mentions_new
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("mentions_new", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap mentions_old
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("mentions_old", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap redo
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("redo", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap star_grey
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("star_grey", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap star_yellow
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("star_yellow", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap title
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("title", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap toplogo
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("toplogo", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap tweetbg
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("tweetbg", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap undo
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("undo", resourceCulture))); }
        }
    }
}
