#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("TordaRen.Resource", IsApplication=true)]

namespace TordaRen {
	/// <summary>AAPT generated file from resource files</summary>
	public class Resource {
		
		public Resource() {
		}
		
		public class Attribute {
			
			private Attribute() {
			}
		}
		
		public class Drawable {
			/// <summary>Drawable resource</summary>
			public const int TordaRenLaunchIcon = 2130837504;
			
			/// <summary>Drawable resource</summary>
			public const int TordaRenSplashScreen = 2130837505;
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			/// <summary>Id resource</summary>
			public const int acceptButton = 2131099690;
			
			/// <summary>Id resource</summary>
			public const int baseFrame = 2131099649;
			
			/// <summary>Id resource</summary>
			public const int baseScrollView = 2131099648;
			
			/// <summary>Id resource</summary>
			public const int countersFrame = 2131099695;
			
			/// <summary>Id resource</summary>
			public const int eulaButtonFrame = 2131099689;
			
			/// <summary>Id resource</summary>
			public const int eulaContent = 2131099692;
			
			/// <summary>Id resource</summary>
			public const int eulaContentFrame = 2131099687;
			
			/// <summary>Id resource</summary>
			public const int eulaFrame = 2131099686;
			
			/// <summary>Id resource</summary>
			public const int eulaTitle = 2131099688;
			
			/// <summary>Id resource</summary>
			public const int incDecFrame = 2131099652;
			
			/// <summary>Id resource</summary>
			public const int launchIcon = 2131099683;
			
			/// <summary>Id resource</summary>
			public const int livebornRadioButton = 2131099680;
			
			/// <summary>Id resource</summary>
			public const int quadCounterFrame = 2131099705;
			
			/// <summary>Id resource</summary>
			public const int quadCounterTitleDisplay = 2131099706;
			
			/// <summary>Id resource</summary>
			public const int quadCounterValueDisplay = 2131099707;
			
			/// <summary>Id resource</summary>
			public const int quadIncDecButtonFrame = 2131099674;
			
			/// <summary>Id resource</summary>
			public const int quadIncDecFrame = 2131099666;
			
			/// <summary>Id resource</summary>
			public const int quadIncDecNegButton = 2131099676;
			
			/// <summary>Id resource</summary>
			public const int quadIncDecPosButton = 2131099675;
			
			/// <summary>Id resource</summary>
			public const int quadIncDecTitleDisplay = 2131099673;
			
			/// <summary>Id resource</summary>
			public const int quadIncDecTitleFrame = 2131099672;
			
			/// <summary>Id resource</summary>
			public const int declineButton = 2131099691;
			
			/// <summary>Id resource</summary>
			public const int resetCounterButton = 2131099712;
			
			/// <summary>Id resource</summary>
			public const int resetCounterFrame = 2131099711;
			
			/// <summary>Id resource</summary>
			public const int resultDisplay = 2131099651;
			
			/// <summary>Id resource</summary>
			public const int resultFrame = 2131099650;
			
			/// <summary>Id resource</summary>
			public const int screenTitleDisplay = 2131099694;
			
			/// <summary>Id resource</summary>
			public const int screenTitleFrame = 2131099693;
			
			/// <summary>Id resource</summary>
			public const int singleCounterFrame = 2131099696;
			
			/// <summary>Id resource</summary>
			public const int singleCounterTitleDisplay = 2131099697;
			
			/// <summary>Id resource</summary>
			public const int singleCounterValueDisplay = 2131099698;
			
			/// <summary>Id resource</summary>
			public const int singleIncDecButtonFrame = 2131099656;
			
			/// <summary>Id resource</summary>
			public const int singleIncDecFrame = 2131099653;
			
			/// <summary>Id resource</summary>
			public const int singleIncDecNegButton = 2131099658;
			
			/// <summary>Id resource</summary>
			public const int singleIncDecPosButton = 2131099657;
			
			/// <summary>Id resource</summary>
			public const int singleIncDecTitleDisplay = 2131099655;
			
			/// <summary>Id resource</summary>
			public const int singleIncDecTitleFrame = 2131099654;
			
			/// <summary>Id resource</summary>
			public const int stillbornCounterFrame = 2131099708;
			
			/// <summary>Id resource</summary>
			public const int stillbornCounterTitleDisplay = 2131099709;
			
			/// <summary>Id resource</summary>
			public const int stillbornCounterValueDisplay = 2131099710;
			
			/// <summary>Id resource</summary>
			public const int stillbornFrame = 2131099677;
			
			/// <summary>Id resource</summary>
			public const int stillbornRadioButton = 2131099681;
			
			/// <summary>Id resource</summary>
			public const int stillbornRadioGroupFrame = 2131099678;
			
			/// <summary>Id resource</summary>
			public const int stillbornRadioGrp = 2131099679;
			
			/// <summary>Id resource</summary>
			public const int tripletCounterFrame = 2131099702;
			
			/// <summary>Id resource</summary>
			public const int tripletCounterTitleDisplay = 2131099703;
			
			/// <summary>Id resource</summary>
			public const int tripletCounterValueDisplay = 2131099704;
			
			/// <summary>Id resource</summary>
			public const int tripletIncDecButtonFrame = 2131099669;
			
			/// <summary>Id resource</summary>
			public const int tripletIncDecFrame = 2131099665;
			
			/// <summary>Id resource</summary>
			public const int tripletIncDecNegButton = 2131099671;
			
			/// <summary>Id resource</summary>
			public const int tripletIncDecPosButton = 2131099670;
			
			/// <summary>Id resource</summary>
			public const int tripletIncDecTitleDisplay = 2131099668;
			
			/// <summary>Id resource</summary>
			public const int tripletIncDecTitleFrame = 2131099667;
			
			/// <summary>Id resource</summary>
			public const int twinCounterFrame = 2131099699;
			
			/// <summary>Id resource</summary>
			public const int twinCounterTitleDisplay = 2131099700;
			
			/// <summary>Id resource</summary>
			public const int twinCounterValueDisplay = 2131099701;
			
			/// <summary>Id resource</summary>
			public const int twinIncDecButtonFrame = 2131099662;
			
			/// <summary>Id resource</summary>
			public const int twinIncDecFrame = 2131099659;
			
			/// <summary>Id resource</summary>
			public const int twinIncDecNegButton = 2131099664;
			
			/// <summary>Id resource</summary>
			public const int twinIncDecPosButton = 2131099663;
			
			/// <summary>Id resource</summary>
			public const int twinIncDecTitleDisplay = 2131099661;
			
			/// <summary>Id resource</summary>
			public const int twinIncDecTitleFrame = 2131099660;
			
			/// <summary>Id resource</summary>
			public const int updatesContentDisplay = 2131099685;
			
			/// <summary>Id resource</summary>
			public const int updatesFrame = 2131099682;
			
			/// <summary>Id resource</summary>
			public const int updatesTitleDisplay = 2131099684;
			
			private Id() {
			}
		}
		
		public class Layout {
			/// <summary>Layout resource</summary>
			public const int CounterLayout = 2130903040;
			
			/// <summary>Layout resource</summary>
			public const int EulaDialog = 2130903041;
			
			/// <summary>Layout resource</summary>
			public const int SettingsLayout = 2130903042;
			
			/// <summary>Layout resource</summary>
			public const int StatsLayout = 2130903043;
			
			/// <summary>Layout resource</summary>
			public const int TabsLayout = 2130903044;
			
			/// <summary>Layout resource</summary>
			public const int Tools = 2130903045;
			
			private Layout() {
			}
		}
		
		public class String {
			/// <summary>String resource</summary>
			public const int app_name = 2130968576;
			
			/// <summary>String resource</summary>
			public const int eula_text = 2130968580;
			
			/// <summary>String resource</summary>
			public const int eula_title = 2130968581;
			
			/// <summary>String resource</summary>
			public const int app_version_no = 2130968577;
			
			/// <summary>String resource</summary>
			public const int updates = 2130968579;
			
			/// <summary>String resource</summary>
			public const int app_version = 2130968578;
			
			private String() {
			}
		}
		
		public class Style {
			/// <summary>Style resource</summary>
			public const int DefaultBaseScrollFrame = 2131034115;
			
			/// <summary>Style resource</summary>
			public const int DefaultBaseScrollView = 2131034114;
			
			/// <summary>Style resource</summary>
			public const int DefaultButton = 2131034118;
			
			/// <summary>Style resource</summary>
			public const int DefaultButton_NegativeButton = 2131034120;
			
			/// <summary>Style resource</summary>
			public const int DefaultButton_PositiveButton = 2131034119;
			
			/// <summary>Style resource</summary>
			public const int DefaultTabHost = 2131034113;
			
			/// <summary>Style resource</summary>
			public const int DefaultTextView = 2131034116;
			
			/// <summary>Style resource</summary>
			public const int DefaultTextView_TitleDisplay = 2131034117;
			
			/// <summary>Style resource</summary>
			public const int Theme_Splash = 2131034112;
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
