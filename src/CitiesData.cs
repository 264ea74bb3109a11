/*
 * Protobuf contracts that nest per-player play, win and challenge counters inside each city's
 * record.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
	[ProtoContract]
	public class CitiesData
	{
		[ProtoMember(1)]
		public List<CityData> cities { get; set; }

		[ProtoContract]
		public class CityPlayerData
		{
			[ProtoMember(1)]
			public string id;

			[ProtoMember(2)]
			public int timesPlayed;

			[ProtoMember(3)]
			public int timesWon;

			[ProtoMember(4)]
			public int challengesWon;

			[ProtoMember(5)]
			public bool isShownWinStory;
		}

		[ProtoContract]
		public class CityData
		{
			[ProtoMember(1)]
			public string id;

			[ProtoMember(2)]
			public int numWon;

			/// <summary>
			/// Tags need not be contiguous: this list is read from tag 4, and tag 3 stays unused in
			/// this class.
			/// </summary>
			[ProtoMember(4)]
			public List<CityPlayerData> playersData { get; set; }
		}
	}
}
