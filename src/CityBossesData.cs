/*
 * Protobuf contracts that nest per-player play, win and challenge counters inside each boss
 * record, in the same layout as the city data.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
	[ProtoContract]
	public class CityBossesData
	{
		/// <summary>
		/// None of the lists in these classes has an initializer, so a new object holds null here
		/// until a list is assigned.
		/// </summary>
		[ProtoMember(1)]
		public List<CityBossData> bosses { get; set; }

		[ProtoContract]
		public class CityBossPlayerData
		{
			[ProtoMember(1)]
			public string id;

			[ProtoMember(2)]
			public int timesPlayed;

			[ProtoMember(3)]
			public int timesWon;

			[ProtoMember(4)]
			public int challengesWon;
		}

		[ProtoContract]
		public class CityBossData
		{
			[ProtoMember(1)]
			public string id;

			[ProtoMember(2)]
			public int timesPlayed;

			[ProtoMember(3)]
			public int timesWon;

			[ProtoMember(4)]
			public List<CityBossPlayerData> playersData { get; set; }
		}
	}
}
