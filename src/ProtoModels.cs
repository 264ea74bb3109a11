/*
 * Declares the protobuf-net contracts for a player's saved state: a root PlayerModel that holds
 * counters, flags, timestamps and settings, plus nested contract objects for collectable items,
 * training stats, profile data and usage sessions. Each data member carries a ProtoMember tag, and
 * the wire format names fields by these numbers, not by member names. Renaming a member is
 * harmless, but changing or reusing a tag makes bytes that are already stored be read into the
 * wrong member or skipped. None of the classes holds logic, and none of their constructors creates
 * lists or child objects, so code that reads them must cope with null collections and null nested
 * objects.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    /// <summary>
    /// Groups the item list, the time-limited cards, the chalk stock and the deck into one nested
    /// message, stored under tag 104 of PlayerModel.
    /// </summary>
    [ProtoContract]
    public class CollectableItemsModel
    {
        // constructor
        public CollectableItemsModel ()
		{

		}

        /// <summary>
        /// Tags in this class are numbered apart from the tags of the nested classes below, because
        /// each contract type has its own tag space, so Item can reuse numbers 1 to 4 without a
        /// clash.
        /// </summary>
        [ProtoMember(1)]
		public List<Item> items { get; set; }

        [ProtoMember(2)]
        public TimeLimitedCards timeLimitedCards { get; set; }

        [ProtoMember(3)]
        public ConsumableChalks consumableChalks { get; set; }         

        [ProtoMember(4)]
        public Deck cardDeck {get; set; }

        /// <summary>
        /// Per-item state record; it mixes auto-properties with public fields, and protobuf-net
        /// serializes both kinds the same way once they are tagged.
        /// </summary>
        [ProtoContract]
        public class Item
        {
            [ProtoMember(1)]
            public string name { get; set; }

            [ProtoMember(2)]
            public float level { get; set; }

            [ProtoMember(3)]
            public int currentLevelCollectedCount { get; set; }

            [ProtoMember(4)]
            public int totalCollectedCount { get; set; }

            [ProtoMember(5)]
            public bool hasBeenLookedAt { get; set; }

            /// <summary>
            /// A public field rather than a property; its long value is written as a varint, so
            /// small values take fewer bytes than large ones.
            /// </summary>
            [ProtoMember(6)]
            public long timeOfLastRepair;

            /// <summary>
            /// The initializer equals the int default, so whether tag 7 is present in the stored
            /// data or not, a fresh instance reads 0.
            /// </summary>
            [ProtoMember(7)]
            public int numOfGamesSinceLastRepair = 0;

            [ProtoMember(8)]
            public bool isBeingRepaired = false;

            [ProtoMember(9)]
            public bool hasBeenUnlocked { get; set; }

            [ProtoMember(10)]
            public bool hasBeenUsed { get; set; }

            [ProtoMember(11)]
            public bool hasArrived { get; set; }

            [ProtoMember(12)]
            public long timeWhenImportStarted { get; set; }

            [ProtoMember(13)]
            public bool needsToArrive { get; set; }

            [ProtoMember(14)]
            public long timeWhenGotNewCueTicks { get; set; }
            
            [ProtoMember(15)]
            public bool needsToBeUnlockedByCollectingMinCards { get; set; }

            [ProtoMember(16)]
            public int totalNumberOfMultiplayerGamesPlayed { get; set; }

            [ProtoMember(17)]
            public long timeWhenStartedUpgradingTics { get; set; }

            [ProtoMember(18)]
            public bool isUpgrading { get; set; }

            [ProtoMember(19)]
            public int upgradingLevel { get; set; }

            [ProtoMember(20)]
            public int lastSeenUpgradeLevel { get; set; }
		}

        /// <summary>
        /// One entry in the TimeLimitedCards list; entries have no key of their own here, so
        /// cardName is the only member that tells them apart.
        /// </summary>
        [ProtoContract]
        public class TimeLimitedCard
        {

            [ProtoMember(1)]
            public string cardName { get; set; }

            [ProtoMember(2)]
            public int numberAvailable { get; set; }

            [ProtoMember(3)]
            public int numberPurchased { get; set; }

            [ProtoMember(4)]
            public bool cardPlaced { get; set; }

            [ProtoMember(5)]
            public bool noCardAvailable { get; set; }

            [ProtoMember(6)]
            public bool wasUnlockedWithPayment { get; set; }

            [ProtoMember(7)]
            public bool hasBeenLookedAt { get; set; } 
        }

        /// <summary>
        /// Wraps the card list with one long timestamp, so both are written and read together as a
        /// single nested message.
        /// </summary>
        [ProtoContract]
        public class TimeLimitedCards
        {
            [ProtoMember(1)]
            public List<TimeLimitedCard> cards { get; set; }

            [ProtoMember(2)]
            public long timeWhenLastChanged { get; set; }
            
        }

        /// <summary>
        /// Pairs a chalk name with a count; nothing here stops two entries in the list from sharing
        /// a name.
        /// </summary>
        [ProtoContract]
        public class ConsumableChalk
        {

            [ProtoMember(1)]
            public string name { get; set; }

            [ProtoMember(2)]
            public int numOwned { get; set; }
            
        }

        [ProtoContract]
        public class ConsumableChalks
        {
            [ProtoMember(1)]
            public List<ConsumableChalk> chalks { get; set; }
            
        }
        /// <summary>
        /// The deck stores only strings, and nothing in this file ties them to Item.name, so any
        /// match between them depends on the code that fills the deck.
        /// </summary>
        [ProtoContract]
        public class Deck
        {
            [ProtoMember(1)]
            public List<string> items { get; set; }           
        }

	}

    /// <summary>
    /// Carries ten int value slots, four int key slots and two flags through serialization. The
    /// class only holds the numbers and checks nothing itself, so how the slots are filled and
    /// read, and when isTamperedWith is set, depends on the code that uses it.
    /// </summary>
    [ProtoContract]
    public class SecureInt {

        public SecureInt () {
        }

        [ProtoMember(1)]
        public int value1 { get; set; }

        [ProtoMember(2)]
        public int value2 { get; set; }

        [ProtoMember(3)]
        public int value3 { get; set; }

        [ProtoMember(4)]
        public int value4 { get; set; }

        [ProtoMember(5)]
        public int value5 { get; set; }
        [ProtoMember(6)]
        public int value6 { get; set; }

        [ProtoMember(7)]
        public int value7 { get; set; }

        [ProtoMember(8)]
        public int value8 { get; set; }

        [ProtoMember(9)]
        public int value9 { get; set; }

        [ProtoMember(10)]
        public int value10 { get; set; }

        /// <summary>
        /// Key slots use tags 11 to 14, right after the ten value slots; keeping these numbers
        /// fixed is needed for stored instances to load back into the same slots.
        /// </summary>
        [ProtoMember(11)]
        public int key1 { get; set; }

        [ProtoMember(12)]
        public int key2 { get; set; }
        [ProtoMember(13)]
        public int key3 { get; set; }

        [ProtoMember(14)]
        public int key4 { get; set; }

        [ProtoMember(15)]
        public bool isAssigned { get; set; }

        [ProtoMember(16)]
        public bool isTamperedWith { get; set; }

    }

    /// <summary>
    /// Same layout and tag numbers as SecureInt but with long slots; the two classes are separate
    /// contracts, so data written as one is not declared to load as the other.
    /// </summary>
    [ProtoContract]
    public class SecureLong {

        public SecureLong () {
        }
        
        [ProtoMember(1)]
        public long value1 { get; set; }
        
        [ProtoMember(2)]
        public long value2 { get; set; }
        
        [ProtoMember(3)]
        public long value3 { get; set; }
        
        [ProtoMember(4)]
        public long value4 { get; set; }
        
        [ProtoMember(5)]
        public long value5 { get; set; }
        [ProtoMember(6)]
        public long value6 { get; set; }
        
        [ProtoMember(7)]
        public long value7 { get; set; }
        
        [ProtoMember(8)]
        public long value8 { get; set; }
        
        [ProtoMember(9)]
        public long value9 { get; set; }
        
        [ProtoMember(10)]
        public long value10 { get; set; }
        
        [ProtoMember(11)]
        public long key1 { get; set; }
        
        [ProtoMember(12)]
        public long key2 { get; set; }
        [ProtoMember(13)]
        public long key3 { get; set; }
        
        [ProtoMember(14)]
        public long key4 { get; set; }
        
        [ProtoMember(15)]
        public bool isAssigned { get; set; }
        
        [ProtoMember(16)]
        public bool isTamperedWith { get; set; }
        
    }

    /// <summary>
    /// Training progress, with a list of stages, a list of stat bonuses and index and counter
    /// fields; it is stored under tag 115 of PlayerModel.
    /// </summary>
    [ProtoContract]
    public class PlayerTrainingStats
    {
		public PlayerTrainingStats ()
		{
			
		}

        [ProtoMember(1)]
        public List<TrainingStage> trainings { get; set; }

        /// <summary>
        /// The element type is the bonus class nested inside TrainingStage, so bonuses kept here
        /// and bonuses kept inside a TrainingTask share one message layout.
        /// </summary>
        [ProtoMember(2)]
        public List<TrainingStage.TrainingStatBonus> bonuses { get; set; }

        [ProtoMember(3)]
        public int maxTrainingIndex { get; set; }

        [ProtoMember(4)]
        public int currentTrainingIndex { get; set; }

        [ProtoMember(5)]
        public string currentTrainingId { get; set; }

        [ProtoMember(6)]
        public int numGamesPlayedSinceLastGaveTraining { get; set; }

        [ProtoMember(7)]
        public int openedCurrentChallengeTimes { get; set; }

        [ProtoMember(8)]
        public int playedCurrentChallengeTimes  { get; set; }

        /// <summary>
        /// A single training stage, keyed by trainingId, with its challenge list, star count and a
        /// seen flag.
        /// </summary>
        [ProtoContract]
        public class TrainingStage
        {
            public TrainingStage ()
            {

            }

            [ProtoMember(1)]
            public string trainingId
            {
                get;
                set;
            }

            /// <summary>
            /// The tags in this class jump from 1 to 3, so tag 2 is free here. Giving it to a new
            /// member is only safe if no stored data still holds a value under it.
            /// </summary>
            [ProtoMember(3)]
            public List<CareerScoreDAO.StageChallenge> challenges
            {
                get;
                set;
            }

            [ProtoMember(4)]
            public int maxStars
            {
                get;
                set;
            }

            [ProtoMember(5)]
            public bool isSeen
            {
                get;
                set;
            }

            /// <summary>
            /// One stat boost: a stat id, the amount added as a float, and three game counts.
            /// Nothing in the class makes gamesPlayedRangeMin stay below gamesPlayedRangeMax.
            /// </summary>
            [ProtoContract]
            public class TrainingStatBonus
            {
				public TrainingStatBonus ()
				{

				}

                [ProtoMember(1)]
                public int statId
                {
                    get;
                    set;
                }

                [ProtoMember(2)]
                public float additionalStats
                {
                    get;
                    set;
                }

                [ProtoMember(3)]
                public int numGamesPlayed
                {
                    get;
                    set;
                }

                [ProtoMember(4)]
                public int gamesPlayedRangeMin
                {
                    get;
                    set;
                }

                [ProtoMember(5)]
                public int gamesPlayedRangeMax
                {
                    get;
                    set;
                }
            }

            /// <summary>
            /// A task with a completion flag, its own bonus list and a remaining-games counter;
            /// like the other classes it leaves its list null until one is assigned or read in.
            /// </summary>
            [ProtoContract]
            public class TrainingTask
            {
                public TrainingTask ()
                {

                }

                [ProtoMember(1)]
                public string taskId
                {
                    get;
                    set;
                }

                [ProtoMember(2)]
                public bool isComplete
                {
                    get;
                    set;
                }

                [ProtoMember(3)]
                public List<TrainingStatBonus> bonuses
                {
                    get;
                    set;
                }

                [ProtoMember(4)]
                public int gamesRemaining
                {
                    get;
                    set;
                }
            }
        }
    }

	/// <summary>
	/// Root save record; the nested contract objects at the end of the class are each written as a
	/// child message and are left out when null.
	/// </summary>
	[ProtoContract]
	public class PlayerModel
	{
		

		/// <summary>
		/// Leaves every list and nested object null, so a new PlayerModel has no skills, trainings,
		/// purchases or collectable items until code assigns them.
		/// </summary>
		public PlayerModel ()
		{
			
		}

    [ProtoMember(1)]
    public bool shownTutorial { get; set; }



    [ProtoMember(2)]
    public bool playerRatedApp { get; set; }



    /// <summary>
    /// coinCount (tag 3), coins (tag 9) and secCoins (tag 106) are separate members with separate
    /// tags; the serializer keeps no link between them.
    /// </summary>
    [ProtoMember(3)]
    public int coinCount { get; set; }



    [ProtoMember(4)]
    public bool shownMainMenuTutorial { get; set; }



    [ProtoMember(5)]
    public int score { get; set; }



    [ProtoMember(6)]
    public int leagueGamesPlayed { get; set; }



    [ProtoMember(7)]
    public int arcadeGamesPlayed { get; set; }



    [ProtoMember(8)]
    public bool playerLikedFacebookPage { get; set; }



    [ProtoMember(9)]
    public int coins { get; set; }



    [ProtoMember(10)]
    public bool starsForCoinsTipShown { get; set; }



    [ProtoMember(11)]
    public long creationTime { get; set; }



    [ProtoMember(12)]
    public int usedShoe { get; set; }



    [ProtoMember(13)]
    public int usedRacket { get; set; }



    [ProtoMember(14)]
    public int numBalls { get; set; }



    [ProtoMember(15)]
    public long lastBallsDelivery { get; set; }



    [ProtoMember(16)]
    public bool leagueTutorialShown { get; set; }



    [ProtoMember(17)]
    public bool spinTutorialShown { get; set; }



    [ProtoMember(18)]
    public bool multiplayerMatchPlayed { get; set; }



    [ProtoMember(19)]
    public int multiplayerWins { get; set; }



    [ProtoMember(20)]
    public int multiplayerLoses { get; set; }



    [ProtoMember(21)]
    public long timeStartedCollectingPoints { get; set; }



    [ProtoMember(22)]
    public long countryPoints { get; set; }



    [ProtoMember(23)]
    public long rankingsScore { get; set; }



    [ProtoMember(24)]
    public long competitionStart { get; set; }



    [ProtoMember(25)]
    public long competitionEnd { get; set; }



    [ProtoMember(26)]
    public int usedCourt { get; set; }



    [ProtoMember(27)]
    public int usedLook { get; set; }



    [ProtoMember(28)]
    public int usedCameraView { get; set; }



    /// <summary>
    /// skills (tag 29) and attributes (tag 68) use the same element type but are separate lists,
    /// each stored under its own tag.
    /// </summary>
    [ProtoMember(29)]
    public List<SkillLevel> skills { get; set; }



    [ProtoMember(30)]
    public int skillPoints { get; set; }



    [ProtoMember(31)]
    public List<ActiveTraining> trainings { get; set; }



    [ProtoMember(32)]
    public string name { get; set; }



    [ProtoMember(33)]
    public int flag { get; set; }



    [ProtoMember(34)]
    public List<ActiveTraining> trainingsCooldown { get; set; }



    [ProtoMember(35)]
    public List<ActiveTraining> trainingsToDisplay { get; set; }



    [ProtoMember(36)]
    public List<CharacterLookProperty> look { get; set; }



    [ProtoMember(37)]
    public bool lookChosen { get; set; }



    [ProtoMember(38)]
    public long lastTimeTookEnergy { get; set; }



    [ProtoMember(39)]
    public float energy { get; set; }



    [ProtoMember(40)]
    public float energyDrinkCount { get; set; }



    [ProtoMember(41)]
    public bool energyDrinkGiven { get; set; }



    /// <summary>
    /// Stored like any other int; this class neither reads nor checks it when loading.
    /// </summary>
    [ProtoMember(42)]
    public int version { get; set; }



    [ProtoMember(43)]
    public List<InAppPurchaseDAO> purchases { get; set; }



    [ProtoMember(44)]
    public bool notificationsOff { get; set; }



    [ProtoMember(45)]
    public float eloRating { get; set; }



    [ProtoMember(46)]
    public long idNum { get; set; }



    [ProtoMember(47)]
    public long timeToNextFreeCoins { get; set; }



    [ProtoMember(48)]
    public float gamesWon { get; set; }



    [ProtoMember(49)]
    public long timeToNextDailyCoins { get; set; }



    [ProtoMember(50)]
    public int DailyCoinsCount { get; set; }



    [ProtoMember(51)]
    public List<String> multiplayerMessages { get; set; }



    [ProtoMember(52)]
    public int giraffeDollars { get; set; }



    [ProtoMember(53)]
    public int practiceModeGamesPlayed { get; set; }



    [ProtoMember(54)]
    public int x01ModeGamesPlayed { get; set; }



    [ProtoMember(55)]
    public int aroundTheClockGamesPlayed { get; set; }



    [ProtoMember(56)]
    public int aiGamesPlayed { get; set; }



    [ProtoMember(57)]
    public int passAndPlayGamesPlayed { get; set; }



    [ProtoMember(58)]
    public string pid { get; set; }



    [ProtoMember(59)]
    public int coinsSinceLastSync { get; set; }



    [ProtoMember(60)]
    public int dollarsSinceLastSync { get; set; }



    [ProtoMember(61)]
    public float gamesWonSinceLastSync { get; set; }



    [ProtoMember(62)]
    public int aimTutorialShownTimes { get; set; }



    [ProtoMember(63)]
    public int markTutorialShownTimes { get; set; }



    [ProtoMember(64)]
    public int coinsSinceLastSyncAtSync { get; set; }



    [ProtoMember(65)]
    public int dollarsSinceLastSyncAtSync { get; set; }



    [ProtoMember(66)]
    public float gamesWonSinceLastSyncAtSync { get; set; }

    [ProtoMember(67)]
    public bool shownCloudSyncLogin { get; set; }

    [ProtoMember(68)]
    public List<SkillLevel> attributes { get; set; }

    [ProtoMember(69)]
    public long timeToTrainingFinished { get; set; }
    [ProtoMember(70)]
    public List<Training> activeTraining { get; set; } 
    [ProtoMember(71)]
    public int genderSelect { get; set; }


    [ProtoMember(72)]
    public bool sfxOff { get; set; }

    [ProtoMember(73)]
    public bool musicOff { get; set; }
    [ProtoMember(74)]
    public long lastTimeMoodBoost { get; set; }
    [ProtoMember(75)]
    public float mood { get; set; }
    [ProtoMember(76)]
    public bool hasLoggedIntoFacebook { get; set; }
    [ProtoMember(77)]
    public List<UsedItemProperty> usedItems { get; set; }
    [ProtoMember(78)]
    public bool hasShownTrainingTutorial { get; set; }
    [ProtoMember(79)]
    public bool canCloudSync { get; set; }
    [ProtoMember(80)]
    public float sfxVolume { get; set; }
    [ProtoMember(81)]
    public float musicVolume { get; set; }
    [ProtoMember(82)]
    public int diamonds { get; set; }
    [ProtoMember(83)]
    public HandednessSettings handedness { get; set; }
    [ProtoMember(84)]
    public long timeWhenLastCollectedFreeCoins { get; set; }
    [ProtoMember(85)]
    public long timeWhenLastCollectedDailyCoins { get; set; }
    [ProtoMember(86)]
    public bool multiplayerTutorialShown { get; set; }
    [ProtoMember(87)]
    public int timesCollectedFreeCoins { get; set; }
    [ProtoMember(88)]
    public bool isPromotedUser { get; set; }
    [ProtoMember(89)]
    public ExperimentsData experiments { get; set; }
    [ProtoMember(90)]
    public bool isFreeEnergyGiven { get; set; }
    [ProtoMember(91)]
    public PlayerCards playerCards { get; set; }
    [ProtoMember(92)]
    public float ambientVolume { get; set; }
    [ProtoMember(93)]
    public int rankLevel { get; set; }
    [ProtoMember(94)]
    public int rankExperience { get; set; }
    [ProtoMember(95)]
    public AchivementsDAO achievements { get; set; }
    /// <summary>
    /// Declared as an int despite its name. Changing the type to float would change how tag 96 is
    /// encoded, and values already stored as varints would then fail to read.
    /// </summary>
    [ProtoMember(96)]
    public int rankLevelFloat { get; set; }
    
    /// <summary>
    /// The tags jump from 96 to 98, so no member of this class uses tag 97.
    /// </summary>
    [ProtoMember(98)]
    public double rankLevelDouble { get; set; }
    [ProtoMember(99)]
    public long totalCashWon { get; set; }
    [ProtoMember(100)]
    public bool disableReplays { get; set; }
    [ProtoMember(101)]
    public long rankExperienceLong { get; set; }

	[ProtoMember(102)]
	public bool acceptedTermsOfService { get; set; }

        [ProtoMember(103)]
        public LootCratesModel lootCratesModel { get; set; }

        [ProtoMember(104)]
        public CollectableItemsModel collectableItems { get; set; }

        [ProtoMember(105)]
        public long maxReportedTime { get; set; }

        /// <summary>
        /// Each Secure* member is a child message of its own; when the property is null it is left
        /// out, and after reading it stays null.
        /// </summary>
        [ProtoMember(106)]
        public SecureLong secCoins { get; set; }

        [ProtoMember(107)]
        public SecureLong secGiraffeDollars { get; set; }

        [ProtoMember(108)]
        public SecureLong secDiamonds { get; set; }

        /// <summary>
        /// The tags jump from 108 to 111, so tags 109 and 110 are unused in this class.
        /// </summary>
        [ProtoMember(111)]
        public MultiplayerRoomsData multiplayerRoomsData { get; set; }

        /// <summary>
        /// Tag 113 is declared before tag 112. The wire format names fields by tag, so declaration
        /// order has no effect on how stored data is read.
        /// </summary>
        [ProtoMember(113)]
        public List<string> selectedCues { get; set; }

        [ProtoMember(112)]
        public PlayerProfileData profileData { get; set; }

        [ProtoMember(114)]
        public string selectedPoolCueConfig { get; set; }

        [ProtoMember(115)]
        public PlayerTrainingStats trainingStats { get; set; }

        /// <summary>
        /// The tags jump from 115 to 119, so tags 116 to 118 are unused here.
        /// </summary>
        [ProtoMember(119)]
        public bool disableProfileImageInMultiplayer { get; set; }

        [ProtoMember(120)]
        public bool disableFacebookNameInMultiplayer { get; set; }

        [ProtoMember(121)]
        public int lastPolicyUpdateShown { get; set; }

        [ProtoMember(122)]
        public string analyticsGuid { get; set; }

        [ProtoMember(123)]
        public string language { get; set; }

        [ProtoMember(124)]
        public CityBossesData cityBossesData { get; set; }

        [ProtoMember(125)]
        public CitiesData citiesData { get; set; }

        [ProtoMember(126)]
        public List<UsageData> usageDataList { get; set; }

        [ProtoMember(127)]
        public bool isFirstReplayUsed { get; set; }

        /// <summary>
        /// Profile snapshot with identity strings, a flag string, the last known pid and two known
        /// flags, plus timeLastSet as a long.
        /// </summary>
        [ProtoContract]
        public class PlayerProfileData
        {
            public PlayerProfileData () {}

            [ProtoMember(1)]
            public long timeLastSet { get; set; }

            [ProtoMember(2)]
            public string fbPlayerId { get; set; }

            [ProtoMember(3)]
            public string avatarImageUrl { get; set; }

            [ProtoMember(4)]
            public string playerName { get; set; }

            [ProtoMember(5)]
            public string playerFlag { get; set; }

            [ProtoMember(6)]
            public string lastKnowPid { get; set; }

            [ProtoMember(7)]
            public bool isPidKnown { get; set; }

            [ProtoMember(8)]
            public bool isFbDataKnown { get; set; }
        }

        /// <summary>
        /// One usage-session record made only of public fields, which the serializer handles the
        /// same way as the tagged properties elsewhere.
        /// </summary>
        [ProtoContract]
        public class UsageData
        {
            [ProtoMember(1)]
            public long timeSessionStart;
            [ProtoMember(2)]
            public long lastTimeSessionExit;
            [ProtoMember(3)]
            public long timeCameBack;
            [ProtoMember(4)]
            public long countTimesCameBack;
            [ProtoMember(5)]
            public int coinsUsed;
            [ProtoMember(6)]
            public int levelsPassed;

            /// <summary>
            /// Serialization needs this parameterless constructor to create instances when it reads
            /// a list of UsageData entries.
            /// </summary>
            public UsageData()
            {
            }
        }
	}
}
