namespace VideoWall.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    public class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("VideoWall.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static Bitmap About
        {
            get
            {
                object obj = ResourceManager.GetObject("About", resourceCulture);
                return (Bitmap) obj;
            }
        }

        public static Bitmap business
        {
            get
            {
                object obj = ResourceManager.GetObject("business", resourceCulture);
                return (Bitmap) obj;
            }
        }

        public static Bitmap check
        {
            get
            {
                object obj = ResourceManager.GetObject("check", resourceCulture);
                return (Bitmap) obj;
            }
        }

        public static Bitmap circle
        {
            get
            {
                object obj = ResourceManager.GetObject("circle", resourceCulture);
                return (Bitmap) obj;
            }
        }

        public static Bitmap gear
        {
            get
            {
                object obj = ResourceManager.GetObject("gear", resourceCulture);
                return (Bitmap) obj;
            }
        }

        public static System.Drawing.Icon Main
        {
            get
            {
                object obj = ResourceManager.GetObject("Main", resourceCulture);
                return (Icon) obj;
            }
        }

        public static Bitmap Play
        {
            get
            {
                object obj = ResourceManager.GetObject("Play", resourceCulture);
                return (Bitmap) obj;
            }
        }

        public static Bitmap stop
        {
            get
            {
                object obj = ResourceManager.GetObject("stop", resourceCulture);
                return (Bitmap) obj;
            }
        }

        public static Bitmap uncheck
        {
            get
            {
                object obj = ResourceManager.GetObject("uncheck", resourceCulture);
                return (Bitmap) obj;
            }
        }

        public static Bitmap zenlateclogo
        {
            get
            {
                object obj = ResourceManager.GetObject("zenlateclogo", resourceCulture);
                return (Bitmap) obj;
            }
        }

        public static Bitmap windows
        {
            get
            {
                object obj = ResourceManager.GetObject("windows", resourceCulture);
                return (Bitmap) obj;
            }
        }
    }
}
