/*
 * Holds a fixed table of time zones, each with a numeric ID, a whole-hour offset from UTC and a
 * display label. The static constructor builds the table once into a shared list. Entries are
 * staged in a SortedList keyed by ID, so the public list is ordered by ascending ID. In this table
 * that order also runs from the most negative offset to the most positive. Callers read the list
 * through TimeZones, for example to fill a picker, and map a stored ID back to its entry with
 * GetTimeZoneInfo.
 */
using System;
using System.Collections;

namespace Selteza.Common
{
	/// <summary>
	/// A time zone with its identifier, offset from UTC and display text.
	/// </summary>
	public class TimeZoneInfo
	{
		/// <summary>
		/// These fields are set only by the constructor and exposed through read-only properties,
		/// so an entry does not change after creation.
		/// </summary>
		private int id;
		private int utcOffset;
		private string display;

		/// <summary>
		/// The list is shared by every caller and filled once. Nothing in this class adds or
		/// removes entries afterwards.
		/// </summary>
		private static ArrayList timeZones;

		static TimeZoneInfo()
		{
			timeZones = new ArrayList();

			// The static constructor runs before any static member is used, so TimeZones and
			// GetTimeZoneInfo always see the loaded table.
			LoadTimeZones();
		}

		private static void LoadTimeZones()
		{
			// Keying by ID makes enumeration ascending by ID regardless of insertion order.
			// Assigning an existing key would replace that entry rather than add a second one.
			SortedList slRegions = new SortedList();

			slRegions[0] = new TimeZoneInfo(0, -12, "(GMT -12:00) Eniwetok, Kwajalein");
			slRegions[1] = new TimeZoneInfo(1, -11, "(GMT -11:00) Midway Island, Samoa");
			slRegions[2] = new TimeZoneInfo(2, -10, "(GMT -10:00) Hawaii");
			slRegions[3] = new TimeZoneInfo(3, -9, "(GMT -9:00) Alaska");
			slRegions[4] = new TimeZoneInfo(4, -8, "(GMT -8:00) Pacific Time (US & Canada), Tijuana");
			// IDs are not contiguous: 4 is followed by 10 and 13. An ID is therefore not a list
			// index and must be looked up.
			slRegions[10] = new TimeZoneInfo(10, -7, "(GMT -7:00) Mountain Time (US & Canada)");
			slRegions[13] = new TimeZoneInfo(13, -7, "(GMT -7:00) Arizona");
			slRegions[15] = new TimeZoneInfo(15, -7, "(GMT -7:00) Mazatlan");
			slRegions[20] = new TimeZoneInfo(20, -6, "(GMT -6:00) Central Time (US & Canada)");
			slRegions[25] = new TimeZoneInfo(25, -6, "(GMT -6:00) Saskatchewan");
			slRegions[30] = new TimeZoneInfo(30, -6, "(GMT -6:00) Guadalajara, Mexico City, Monterrey - New");
			slRegions[33] = new TimeZoneInfo(33, -6, "(GMT -6:00) Central America");
			slRegions[35] = new TimeZoneInfo(35, -5, "(GMT -5:00) Eastern Time (US & Canada)");
			slRegions[40] = new TimeZoneInfo(40, -5, "(GMT -5:00) Indiana (East)");
			slRegions[45] = new TimeZoneInfo(45, -5, "(GMT -5:00) Bogota, Lima, Quito");
			slRegions[50] = new TimeZoneInfo(50, -4, "(GMT -4:00) Atlantic Time (Canada)");
			slRegions[55] = new TimeZoneInfo(55, -4, "(GMT -4:00) Caracas, La Paz");
			slRegions[56] = new TimeZoneInfo(56, -4, "(GMT -4:00) Santiago");
			slRegions[65] = new TimeZoneInfo(65, -3, "(GMT -3:00) Brasilia");
			slRegions[70] = new TimeZoneInfo(70, -3, "(GMT -3:00) Buenos Aires, Georgetown");
			slRegions[73] = new TimeZoneInfo(73, -3, "(GMT -3:00) Greenland");
			slRegions[75] = new TimeZoneInfo(75, -2, "(GMT -2:00) Mid-Atlantic");
			slRegions[80] = new TimeZoneInfo(80, -1, "(GMT -1:00) Azores");
			slRegions[83] = new TimeZoneInfo(83, -1, "(GMT -1:00) Cape Verde Is.");
			slRegions[85] = new TimeZoneInfo(85, 0, "(GMT) Greenwich Mean Time: Dublin, Edinburgh, Lisbon, London");
			slRegions[90] = new TimeZoneInfo(90, 0, "(GMT) Casablanca, Monrovia");
			slRegions[95] = new TimeZoneInfo(95, 1, "(GMT +1:00) Berlin, Stockholm, Rome, Bern, Brussels, Vienna");
			slRegions[100] = new TimeZoneInfo(100, 1, "(GMT +1:00) Bratislava, Prague, Budapest, Ljubljana, Warsaw");
			slRegions[105] = new TimeZoneInfo(105, 1, "(GMT +1:00) Paris, Madrid, Amsterdam, Copenhagen, Oslo");
			slRegions[110] = new TimeZoneInfo(110, 1, "(GMT +1:00) West Central Africa");
			slRegions[113] = new TimeZoneInfo(113, 1, "(GMT +1:00) Algiers, Tunis, Lagos");
			slRegions[115] = new TimeZoneInfo(115, 2, "(GMT +2:00) Athens, Istanbul, Minsk");
			slRegions[120] = new TimeZoneInfo(120, 2, "(GMT +2:00) Bucharest");
			slRegions[125] = new TimeZoneInfo(125, 2, "(GMT +2:00) Cairo, Harare, Helsinki, Riga, Tallinn, Vilnius, Windhoek");
			slRegions[130] = new TimeZoneInfo(130, 2, "(GMT +2:00) Amman, Beirut, Jerusalem");
			slRegions[135] = new TimeZoneInfo(135, 2, "(GMT +2:00) Kaliningrad");
			slRegions[140] = new TimeZoneInfo(140, 2, "(GMT +2:00) Damascus, Gaza");
			slRegions[145] = new TimeZoneInfo(145, 3, "(GMT +3:00) Moscow, St. Petersburg, Volgograd");
			slRegions[150] = new TimeZoneInfo(150, 3, "(GMT +3:00) Kuwait, Riyadh");
			slRegions[155] = new TimeZoneInfo(155, 3, "(GMT +3:00) Nairobi");
			slRegions[158] = new TimeZoneInfo(158, 3, "(GMT +3:00) Baghdad");
			slRegions[165] = new TimeZoneInfo(165, 4, "(GMT +4:00) Abu Dubai, Muscat");
			slRegions[170] = new TimeZoneInfo(170, 4, "(GMT +4:00) Baku, Tiblisi, Yerevan");
			slRegions[180] = new TimeZoneInfo(180, 5, "(GMT +5:00) Islamabad, Karachi, Tashkent");
			slRegions[185] = new TimeZoneInfo(185, 5, "(GMT +5:00) Yekaterinburg");
			slRegions[195] = new TimeZoneInfo(195, 6, "(GMT +6:00) Almaty, Novosibirsk");
			slRegions[200] = new TimeZoneInfo(200, 6, "(GMT +6:00) Astana, Dhaka, Sri Jayawardenepura");
			slRegions[201] = new TimeZoneInfo(201, 6, "(GMT +6:00) Rangoon");
			slRegions[205] = new TimeZoneInfo(205, 7, "(GMT +7:00) Bangkok, Hanoi, Jakarta");
			slRegions[207] = new TimeZoneInfo(207, 7, "(GMT +7:00) Krasnoyarsk");
			slRegions[210] = new TimeZoneInfo(210, 8, "(GMT +8:00) Beijing, Chongqing, Hong Kong, Urumqi");
			slRegions[215] = new TimeZoneInfo(215, 8, "(GMT +8:00) Kuala Lumpur, Singapore");
			slRegions[220] = new TimeZoneInfo(220, 8, "(GMT +8:00) Taipei");
			slRegions[225] = new TimeZoneInfo(225, 8, "(GMT +8:00) Perth");
			slRegions[227] = new TimeZoneInfo(227, 8, "(GMT +8:00) Irkutsk, Ulaan Bataar");
			slRegions[230] = new TimeZoneInfo(230, 9, "(GMT +9:00) Seoul");
			slRegions[235] = new TimeZoneInfo(235, 9, "(GMT +9:00) Osaka, Sapporo, Tokyo");
			slRegions[240] = new TimeZoneInfo(240, 9, "(GMT +9:00) Yakutsk");
			slRegions[255] = new TimeZoneInfo(255, 10, "(GMT +10:00) Brisbane");
			slRegions[260] = new TimeZoneInfo(260, 10, "(GMT +10:00) Canberra, Melbourne, Sydney");
			slRegions[265] = new TimeZoneInfo(265, 10, "(GMT +10:00) Guam, Port Moresby");
			slRegions[270] = new TimeZoneInfo(270, 10, "(GMT +10:00) Hobart");
			slRegions[275] = new TimeZoneInfo(275, 10, "(GMT +10:00) Vladivostok");
			slRegions[280] = new TimeZoneInfo(280, 11, "(GMT +11:00) Magadan, Solomon Is., New Caledonia");
			slRegions[285] = new TimeZoneInfo(285, 12, "(GMT +12:00) Auckland, Wellington");
			slRegions[290] = new TimeZoneInfo(290, 12, "(GMT +12:00) Fiji, Kamchatka, Marshall Is.");

			// Each entry's value is the TimeZoneInfo. The integer key is dropped because the
			// object carries its own ID.
			foreach (DictionaryEntry de in slRegions)
			{
				TimeZoneInfo tz = (TimeZoneInfo) de.Value;

				timeZones.Add(tz);
			}
		}

		/// <summary>
		/// Returns the shared list itself, not a copy, so a caller that changes it changes what
		/// GetTimeZoneInfo searches.
		/// </summary>
		public static ArrayList TimeZones
		{
			get {return timeZones;}
		}

		/// <summary>
		/// Scans the list in order and returns the first match. ID 13 gives Arizona with offset -7,
		/// while ID 5, which has no entry, gives null.
		/// </summary>
		public static TimeZoneInfo GetTimeZoneInfo(int id)
		{
			foreach(TimeZoneInfo tz in timeZones)
			{
				if (tz.ID == id)
					return tz;
			}

			return null;
		}

		/// <summary>
		/// The constructor is public, so entries can be built elsewhere, but it does not add them
		/// to the shared list.
		/// </summary>
		public TimeZoneInfo(int id, int utcOffset, string display)
		{
			this.id = id;
			this.utcOffset = utcOffset;
			this.display = display;
		}

		public int ID
		{
			get {return this.id;}
		}

		/// <summary>
		/// Whole hours, ranging from -12 to 12 in this table.
		/// </summary>
		public int UtcOffset
		{
			get {return this.utcOffset;}
		}

		/// <summary>
		/// The display text carries its own GMT prefix, so callers can show it unchanged.
		/// </summary>
		public string Display
		{
			get {return this.display;}
		}
	}
}
