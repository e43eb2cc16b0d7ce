namespace PELMENIX {
    public sealed class SR {
        
        private global::System.Resources.ResourceManager _rm;
        
        private SR() {
            this._rm = new global::System.Resources.ResourceManager("PELMENIX.Helper", typeof(SR).Assembly);
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        private global::System.Resources.ResourceManager Resources {
            get {
                return this._rm;
            }
        }
        
        private static SR GetLoader() {
            if ((loader == null)) {
                lock (@lock) {
                    if ((loader == null)) {
                        loader = new SR();
                    }
                }
            }
            return loader;
        }
        
        public static string GetString(string name) {
            SR rm = GetLoader();
            string v = null;
            if (rm != null) {
                v = rm.Resources.GetString(name, null);
            }
            return v;
        }
        
        public static string GetString(global::System.Globalization.CultureInfo culture, string name) {
            SR rm = GetLoader();
            string v = null;
            if (rm != null) {
                v =rm.Resources.GetString(name, culture);
            }
            return v;
        }

        private static SR loader = null;
        private static object @lock = new object();
    }
}
