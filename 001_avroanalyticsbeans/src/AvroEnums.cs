namespace avroanalytics.beans
{
	// Avro enums. Members follow the symbol order of the schemas; the serializer writes the index
	// of the member's name in the symbol list of the schema it is given, so the C# order does not
	// decide the bytes.

	public enum Action
	{
		BuyWithIAP,
		BuyWithGameCurrency,
		Bonus,
		AdsBonus,
		SocialGift,
		Trade,
		Use,
		Update,
		Sell,
		Activate,
		Deactivate
	}

	public enum AdPlacement
	{
		PreGameBooster,
		OutOfLives,
		OutOfMoves,
		ExtraSpin,
		Interstitial,
		Other
	}

	public enum AppAdTimeline
	{
		LoadStart,
		LoadEnd,
		Shown,
		Clicked
	}

	public enum AppInitTimeline
	{
		LoadStart,
		LoadEnd
	}

	public enum AppOpenMethod
	{
		standard,
		localNotification,
		pushNotification,
		URL
	}

	public enum ConnectChange
	{
		Connect,
		Disconnect,
		FailedToConnect
	}

	public enum ConnectionType
	{
		Local,
		Mobile,
		Offline
	}

	public enum CurrencyType
	{
		USD, EUR, GBP, AUD, NZD, INR, CAD, CNY, JPY, MXN, CHF, ZAR,
		AED, AFN, ALL, AMD, ANG, AOA, ARS, AWG, AZN, BAM, BBD, BDT,
		BGN, BHD, BIF, BMD, BND, BOB, BRL, BSD, BTN, BWP, BYR, BZD,
		CDF, CLP, COP, CRC, CUP, CVE, CZK, DJF, DKK, DOP, DZD, ECS,
		EGP, ERN, ETB, FJD, FKP, GEL, GGP, GHS, GIP, GMD, GNF, GWP,
		GYD, HKD, HNL, HRK, HTG, HUF, IDR, ILS, IQD, IRR, ISK, JMD,
		JOD, KES, KGS, KHR, KMF, KPW, KRW, KWD, KYD, KZT, LAK, LBP,
		LKR, LRD, LSL, LTL, LVL, LYD, MAD, MDL, MGF, MKD, MMK, MNT,
		MOP, MRO, MUR, MVR, MWK, MYR, MZN, NAD, NGN, NIO, NOK, NPR,
		OMR, PAB, PEN, PGK, PHP, PKR, PLN, PYG, QAR, QTQ, RON, RSD,
		RUB, RWF, SAR, SBD, SCR, SDG, SEK, SGD, SHP, SLL, SOS, SRD,
		SSP, STD, SVC, SYP, SZL, THB, TJS, TMT, TND, TOP, TRY, TTD,
		TWD, TZS, UAH, UGX, UYU, UZS, VEF, VND, VUV, WST, XAF, XCD,
		XOF, XPF, YER, ZMW, ZWD, Unknown
	}

	public enum ExecutionEnvironment
	{
		Development,
		QA,
		Staging,
		Production,
		Unknown
	}

	public enum GameTaskTimeline
	{
		Start,
		End,
		Update
	}

	public enum Gender
	{
		Male,
		Female,
		Other
	}

	public enum IdType
	{
		Judi,
		BackendId,
		FacebookId,
		FacebookTokenForBusiness,
		AppleIdfv,
		AppleIdfa,
		AndroidId,
		GoogleAdvertisingId,
		AmazonAdvertisingId,
		ICloudKeyChain,
		GooglePlayServices
	}

	public enum Market
	{
		Apple,
		Google,
		Samsung,
		Facebook,
		Amazon
	}

	public enum Orientation
	{
		Portrait,
		Landscape,
		Both
	}

	public enum PerformanceMetric
	{
		FrameRate,
		LoadingTime
	}

	public enum PopupAction
	{
		Ok,
		Cancel,
		Close,
		Custom
	}

	public enum ResourceClass
	{
		HardCurrency,
		SoftCurrency,
		Consumable,
		Durable
	}

	public enum ResourceUsageType
	{
		Immediate,
		Deferrable
	}

	public enum ResultType
	{
		Win,
		Lose,
		Quit,
		Close
	}

	public enum SendReceive
	{
		Send,
		Receive
	}

	public enum SocialNetwork
	{
		Facebook,
		GooglePlus,
		Twitter,
		LinkedIn
	}

	// AppPopup's schema lists [CRM, Game] and Inbox's lists [Server, Client]: one enum holds both,
	// and each schema accepts only its own two symbols.
	public enum Source
	{
		CRM,
		Game,
		Server,
		Client
	}

	public enum TaskType
	{
		SideContent,
		Achievement,
		Quest,
		Collection,
		Unlock,
		PVP,
		PVE,
		Social,
		Experience,
		Other
	}

	public enum TestEnum
	{
		TEST1,
		TEST2
	}
}
