namespace DorvoZa.Control.Properties {
    /// <summary>
    ///   FcDate のボタン画像 (Properties/Resources.resx) を読み取るリソース クラスです。
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DorvoZa.Control.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   カレンダーボタンの画像
        /// </summary>
        internal static System.Drawing.Bitmap ImageCalendar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ImageCalendar")));
            }
        }
        
        /// <summary>
        ///   イベントボタンの画像
        /// </summary>
        internal static System.Drawing.Bitmap ImageEvent {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ImageEvent")));
            }
        }
    }
}
