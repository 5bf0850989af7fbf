#pragma warning disable 1591

namespace ObsaBex {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public partial class Mipmap
		{
			
			// aapt resource id: 0x7f0d0000
			public const int icon = 2131558400;
			
			private Mipmap()
			{
			}
		}
	}
}
#pragma warning restore 1591
