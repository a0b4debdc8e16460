namespace AnyReader
{
	/// <summary>
	/// Fixed texts that the language file does not translate.
	/// </summary>
	class AllMyPrivateStr
	{
		public static string pApp = "AnyReader";
	}

	class MyConstantsLabel
	{
		/// <summary>
		/// A drive with a volume label: {0} is the "(C:)" part and {1} the label.
		/// </summary>
		public static string drvthom = "{1} {0}";
	}
}
