#pragma warning disable 1591

namespace WeldaRix.Droid {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource {
        
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public Resource() {
        }
        
        public partial class Drawable {
            
            // aapt resource value: 0x7f0a0000
            public static int weldarix_logo = 2131361792;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public partial class String {
            
            // aapt resource value: 0x7f0b0000
            public static int weldaRix_thanksOrderTaxi_messageAboutCompany = 2131427328;
            
            // aapt resource value: 0x7f0b0001
            public static int weldaRix_thanksOrderTaxi_messageAboutSearchingOrder = 2131427329;
            
            // aapt resource value: 0x7f0b0002
            public static int weldaRix_thanksOrderTaxi_messageWhenUserCancelOrder = 2131427330;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
#pragma warning restore 1591
