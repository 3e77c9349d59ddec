namespace Centrale6.Properties {
    /// <summary>
    ///   Le immagini degli schemi di collegamento dei terminali (Velrovel_SchemaCollegamento).
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Centrale6.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Bilanciamento_NC_NO
        {
            get
            {
                object obj = ResourceManager.GetObject("Bilanciamento_NC_NO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bilanciamento_SINGOLO
        {
            get
            {
                object obj = ResourceManager.GetObject("Bilanciamento_SINGOLO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bilanciamento_DOPPIO
        {
            get
            {
                object obj = ResourceManager.GetObject("Bilanciamento_DOPPIO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bilanciamento_ZONA_DOPPIA
        {
            get
            {
                object obj = ResourceManager.GetObject("Bilanciamento_ZONA_DOPPIA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bilanciamento_ZONA_DOPPIA_EOL
        {
            get
            {
                object obj = ResourceManager.GetObject("Bilanciamento_ZONA_DOPPIA_EOL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
