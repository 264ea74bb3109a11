/*
 * Protobuf contracts for per-room multiplayer statistics, with optional sponsorship state nested
 * inside each room. That state holds a list of sponsorships, and each sponsorship has a reward and
 * a list of tasks with their own counts, rewards and claim flags. The sponsorship container and
 * each sponsorship both keep a long update iteration next to their data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
	[ProtoContract]
	public class MultiplayerRoomsData
	{
		[ProtoMember(1)]
		public List<MultiplayerRoomData> rooms { get; set; }

		[ProtoContract]
		public class MultiplayerRoomData
		{
			[ProtoMember(1)]
			public int roomType { get; set; }

			[ProtoMember(2)]
			public string roomName { get; set; }

			[ProtoMember(3)]
			public int timesPlayed { get; set; }

			[ProtoMember(4)]
			public bool seenUnlocked { get; set; }

			[ProtoMember(5)]
			public long totalCashWon { get; set; }

			[ProtoMember(6)]
			public int wonGames { get; set; }

			[ProtoMember(7)]
			public int wonGamesInRow { get; set; }

			/// <summary>
			/// IsRequired = false is protobuf-net's default; while this field is null nothing is
			/// written for tag 8, and reading data without tag 8 leaves it null.
			/// </summary>
			[ProtoMember(8, IsRequired = false)]
			public RoomSponsorship roomSponsorship;

			[ProtoContract]
			public class RoomSponsorship
			{
				[ProtoMember(1)]
				public List<Sponsorship> sponsorships;
				[ProtoMember(2)]
				public long timeOfLastUpdate;

				[ProtoMember(3)]
				public long currentUpdateIteration;

				[ProtoContract]
				public class Sponsorship
				{
					[ProtoMember(1)]
					public Reward reward;

					[ProtoMember(2)]
					public List<Task> tasks;

					[ProtoMember(3)]
					public string cueName;

					[ProtoMember(4)]
					public bool isClaimed;

					[ProtoMember(5)]
					public long currentUpdateIteration;

					[ProtoContract]
					public class Task
					{
						/// <summary>
						/// This Type is the nested Task.Type enum, not System.Type from the using
						/// directive, because a nested type name takes precedence inside its
						/// enclosing class.
						/// </summary>
						[ProtoMember(1)]
						public Type type;

						[ProtoMember(2)]
						public int count;

						[ProtoMember(3)]
						public int countAchieved;

						[ProtoMember(4)]
						public Reward reward;

						[ProtoMember(5)]
						public bool isRewardClaimed;

						[ProtoMember(6)]
						public string taskId;

						[ProtoMember(7)]
						public bool isTaskCompleted;

						/// <summary>
						/// Members take the implicit values 0 to 3 in declaration order, and
						/// protobuf stores those numbers rather than the ProtoEnum names, so
						/// reordering members changes the meaning of stored data.
						/// </summary>
						[ProtoContract]
						public enum Type
						{
							[ProtoEnum(Name = "Win")]
							Win,

							[ProtoEnum(Name = "Finish")]
							Finish,

							[ProtoEnum(Name = "Trickshot")]
							Trickshot,

							[ProtoEnum(Name = "Base")]
							Base
						}
					}

					[ProtoContract]
					public class Reward
					{
						[ProtoMember(1)]
						public Type type;

						[ProtoMember(2)]
						public int cost;

						[ProtoContract]
						public enum Type
						{
							[ProtoEnum(Name = "coins")]
							coins,

							[ProtoEnum(Name = "ggdollars")]
							ggdollars
						}
					}
				}
			}
		}
	}
}
