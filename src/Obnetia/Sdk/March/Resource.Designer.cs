#pragma warning disable 1591

namespace Obnetia.Sdk.March {
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.1.99.94")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource() {
		}

		public class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}

		public class Id {
			
			// aapt resource value: 0x7f010000
			public static int view_tree_lifecycle_owner = 2130771968;
			
			// aapt resource value: 0x7f010001
			public static int view_tree_view_model_store_owner = 2130771969;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
	}
}
#pragma warning restore 1591
