namespace Gadgeteer.Modules.Draveto.Properties {
    using System;
    using System.Reflection;
    
    
    /// <summary>
    ///   Represents a strongly typed resource class
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager manager;
         
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(manager, null)) {
                    manager = new global::System.Resources.ResourceManager("Gadgeteer.Modules.Draveto.Properties.Resources", typeof(Resources).Assembly);
                }
                return manager;
            }
        }

        internal static global::Microsoft.SPOT.Bitmap GetBitmap(BitmapResources id) {
            return ((global::Microsoft.SPOT.Bitmap)(global::Microsoft.SPOT.ResourceUtility.GetObject(ResourceManager, id)));
        }

        [global::System.SerializableAttribute()]
        internal enum BitmapResources : short {
            Image = -3844 /* 0xf0fc */,
        }
    }
}
