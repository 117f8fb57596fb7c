namespace App.Text
{
	/// <summary>
	/// The cache that the accessors read, and the accessors that the scripts call. The encoded store
	/// and its decoding are not in the game's sources, and the texts stay hidden: each entry answers
	/// a stable placeholder that names the entry and never its text, so every reader of one entry
	/// gets the same value.
	/// </summary>
	internal partial class StringTable
	{
		static readonly string[] stringTable = new string[1484];

		/// <summary>The same cache under the name that the entries from 1281 read.</summary>
		static string[] StringCache { get { return stringTable; } }

		static string DecodeAndCache(int index, int offset, int length)
		{
			return stringTable[index] = "StringTable[" + index + "]";
		}

		// The scripts' entries. Their slots and store positions are not in the sources: they take the
		// slots after 1468, at the position where 1468 ends, with no length of their own.
		public static string lmlp() { return StringCache[1469] ?? DecodeAndCache(1469, 31853, 0); }
		public static string lmlq() { return StringCache[1470] ?? DecodeAndCache(1470, 31853, 0); }
		public static string lmlr() { return StringCache[1471] ?? DecodeAndCache(1471, 31853, 0); }
		public static string lmls() { return StringCache[1472] ?? DecodeAndCache(1472, 31853, 0); }
		public static string lmlt() { return StringCache[1473] ?? DecodeAndCache(1473, 31853, 0); }
		public static string lobw() { return StringCache[1474] ?? DecodeAndCache(1474, 31853, 0); }
		public static string lobx() { return StringCache[1475] ?? DecodeAndCache(1475, 31853, 0); }
		public static string lobz() { return StringCache[1476] ?? DecodeAndCache(1476, 31853, 0); }
		public static string locd() { return StringCache[1477] ?? DecodeAndCache(1477, 31853, 0); }
		public static string locf() { return StringCache[1478] ?? DecodeAndCache(1478, 31853, 0); }
		public static string locg() { return StringCache[1479] ?? DecodeAndCache(1479, 31853, 0); }
		public static string lodi() { return StringCache[1480] ?? DecodeAndCache(1480, 31853, 0); }
		public static string loea() { return StringCache[1481] ?? DecodeAndCache(1481, 31853, 0); }
		public static string loeb() { return StringCache[1482] ?? DecodeAndCache(1482, 31853, 0); }
		public static string loec() { return StringCache[1483] ?? DecodeAndCache(1483, 31853, 0); }
	}
}
