/*
 * Each test builds records with nested object initializers and passes them through
 * Saved.RoundTrip, which serializes into a MemoryStream and deserializes a fresh instance. The
 * asserts then check that loaded copy rather than the original. Several fields are compared at
 * once as value tuples, so one Assert.Equal fails if any element differs and reports the whole
 * tuple. Each test ends with Saved.Hex, which fixes the exact uppercase hex bytes of a small
 * record. The static usings let nested types such as Item and Sponsorship be named without their
 * enclosing classes, and the tests share no state.
 */
using Xunit;
using static ProtoModels.CollectableItemsModel;
using static ProtoModels.MultiplayerRoomsData.MultiplayerRoomData.RoomSponsorship;

namespace ProtoModels.Tests
{
    /// <summary>
    /// Each group of records saved and loaded with its values intact, and the saved format pinned
    /// once by fixed bytes worked out from the tags.
    /// </summary>
    public class RecordTests
    {
        /// <summary>
        /// Covers PlayerModel with its deepest nesting through rooms, sponsorships and tasks, plus
        /// SecureInt as a separate root. It also pins a multi-byte varint and a two-byte tag key.
        /// </summary>
        [Fact]
        public void PlayerProfile()
        {
            // RoundTrip returns a new object built from the saved bytes, so every assert below
            // tests what was written and read, not the initializer itself.
            var loaded = Saved.RoundTrip(new PlayerModel
            {
                coins = 300,
                name = "Ann",
                energy = 0.5f,
                rankLevelDouble = 2.5,
                totalCashWon = -1,
                selectedCues = ["oak", "ash"],
                handedness = new HandednessSettings(),
                profileData = new PlayerModel.PlayerProfileData { playerName = "ann", isPidKnown = true },
                usageDataList = [new PlayerModel.UsageData { timeSessionStart = 10, levelsPassed = 3 }],
                secCoins = new SecureLong { value1 = 7, key4 = -2, isAssigned = true },
                collectableItems = new CollectableItemsModel
                {
                    items = [new Item { name = "cue", level = 1.5f, timeOfLastRepair = 99, isBeingRepaired = true, lastSeenUpgradeLevel = 4 }],
                    timeLimitedCards = new TimeLimitedCards { cards = [new TimeLimitedCard { cardName = "ace", numberAvailable = 2 }], timeWhenLastChanged = 5 },
                    consumableChalks = new ConsumableChalks { chalks = [new ConsumableChalk { name = "blue", numOwned = 3 }] },
                    cardDeck = new Deck { items = ["b", "a"] },
                },
                trainingStats = new PlayerTrainingStats
                {
                    trainings = [new PlayerTrainingStats.TrainingStage { trainingId = "t1", maxStars = 3, challenges = [new CareerScoreDAO.StageChallenge { id = "c", isCompleted = true }] }],
                    bonuses = [new PlayerTrainingStats.TrainingStage.TrainingStatBonus { statId = 2, additionalStats = 0.25f }],
                    currentTrainingId = "t1",
                },
                multiplayerRoomsData = new MultiplayerRoomsData
                {
                    rooms = [new MultiplayerRoomsData.MultiplayerRoomData
                    {
                        // A room carries its own totalCashWon apart from the player's, and it is
                        // checked as 1000 against the player's -1 so the two are told apart.
                        roomName = "club",
                        totalCashWon = 1000,
                        roomSponsorship = new MultiplayerRoomsData.MultiplayerRoomData.RoomSponsorship
                        {
                            timeOfLastUpdate = 8,
                            sponsorships = [new Sponsorship
                            {
                                // Sponsorship, its Reward and Task, and their Type enums are
                                // reached through the static using of RoomSponsorship at the top
                                // of the file.
                                cueName = "gold",
                                reward = new Sponsorship.Reward { type = Sponsorship.Reward.Type.ggdollars, cost = 50 },
                                tasks = [new Sponsorship.Task { type = Sponsorship.Task.Type.Base, count = 4, taskId = "win4" }],
                            }],
                        },
                    }],
                },
                citiesData = new CitiesData { cities = [new CitiesData.CityData { id = "paris", numWon = 2, playersData = [new CitiesData.CityPlayerData { id = "p1", isShownWinStory = true }] }] },
                cityBossesData = new CityBossesData { bosses = [new CityBossesData.CityBossData { id = "boss", timesWon = 1, playersData = [new CityBossesData.CityBossPlayerData { id = "p2", challengesWon = 6 }] }] },
            });

            // 0.5f and 2.5 are exact in binary, so they compare equal with no tolerance after
            // loading; -1 checks that a negative cash total comes back unchanged.
            Assert.Equal((300, "Ann", 0.5f, 2.5, -1L), (loaded.coins, loaded.name, loaded.energy, loaded.rankLevelDouble, loaded.totalCashWon));
            // Assert.Equal on sequences compares element by element, so the cues must come back in
            // the saved order, oak then ash.
            Assert.Equal(["oak", "ash"], loaded.selectedCues);
            // HandednessSettings declares no fields, so this only shows the empty nested object is
            // recreated rather than left null.
            Assert.NotNull(loaded.handedness);
            Assert.Equal(("ann", true), (loaded.profileData.playerName, loaded.profileData.isPidKnown));
            Assert.Equal((10L, 3), (loaded.usageDataList[0].timeSessionStart, loaded.usageDataList[0].levelsPassed));
            // key4 is given -2 so that a negative value inside the SecureLong is checked alongside
            // the positive value1 and the flag.
            Assert.Equal((7L, -2L, true), (loaded.secCoins.value1, loaded.secCoins.key4, loaded.secCoins.isAssigned));

            // One item with all five of these fields set lets a single tuple check them together.
            var item = loaded.collectableItems.items[0];
            Assert.Equal(("cue", 1.5f, 99L, true, 4), (item.name, item.level, item.timeOfLastRepair, item.isBeingRepaired, item.lastSeenUpgradeLevel));
            // timeWhenLastChanged lives on the TimeLimitedCards container, not on each card, so it
            // is read from cards rather than from cards.cards[0].
            var cards = loaded.collectableItems.timeLimitedCards;
            Assert.Equal(("ace", 2, 5L), (cards.cards[0].cardName, cards.cards[0].numberAvailable, cards.timeWhenLastChanged));
            Assert.Equal(("blue", 3), (loaded.collectableItems.consumableChalks.chalks[0].name, loaded.collectableItems.consumableChalks.chalks[0].numOwned));
            // The deck is saved as b then a, out of alphabetical order, so comparing in order
            // shows that loading keeps list order and does not sort.
            Assert.Equal(["b", "a"], loaded.collectableItems.cardDeck.items);

            // TrainingStage reuses CareerScoreDAO.StageChallenge for its challenges, so that type
            // is also exercised inside a different parent here.
            var training = loaded.trainingStats;
            Assert.Equal(("t1", 3, "c", true), (training.trainings[0].trainingId, training.trainings[0].maxStars, training.trainings[0].challenges[0].id, training.trainings[0].challenges[0].isCompleted));
            // The bonus list sits on PlayerTrainingStats beside trainings, even though its type is
            // nested in TrainingStage; 0.25f is exact in binary.
            Assert.Equal((2, 0.25f, "t1"), (training.bonuses[0].statId, training.bonuses[0].additionalStats, training.currentTrainingId));

            var room = loaded.multiplayerRoomsData.rooms[0];
            var sponsorship = room.roomSponsorship.sponsorships[0];
            Assert.Equal(("club", 1000L, 8L, "gold"), (room.roomName, room.totalCashWon, room.roomSponsorship.timeOfLastUpdate, sponsorship.cueName));
            // Reward.Type and Task.Type are separate enums, each nested in its own class, so each
            // is checked against its own member.
            Assert.Equal((Sponsorship.Reward.Type.ggdollars, 50), (sponsorship.reward.type, sponsorship.reward.cost));
            Assert.Equal((Sponsorship.Task.Type.Base, 4, "win4"), (sponsorship.tasks[0].type, sponsorship.tasks[0].count, sponsorship.tasks[0].taskId));

            // Cities and city bosses have the same shape of id, a count and a player list, but
            // each has its own player type with its own counter.
            var city = loaded.citiesData.cities[0];
            Assert.Equal(("paris", 2, "p1", true), (city.id, city.numWon, city.playersData[0].id, city.playersData[0].isShownWinStory));
            var boss = loaded.cityBossesData.bosses[0];
            Assert.Equal(("boss", 1, "p2", 6), (boss.id, boss.timesWon, boss.playersData[0].id, boss.playersData[0].challengesWon));

            // SecureInt is round-tripped as its own root record, not inside PlayerModel; key2 = -9
            // checks a negative value.
            var secure = Saved.RoundTrip(new SecureInt { value3 = 5, key2 = -9, isTamperedWith = true });
            Assert.Equal((5, -9, true), (secure.value3, secure.key2, secure.isTamperedWith));

            // coins is tag 9 (key 0x48), 300 the varint AC 02; tag 16 takes the two-byte key 80 01.
            Assert.Equal("48AC02800101", Saved.Hex(new PlayerModel { coins = 300, leagueTutorialShown = true }));
        }

        /// <summary>
        /// Checks CareerScoreDAO with its stages, sections, per-name progress and variant stages,
        /// then CareerProgressDAO, and pins the bytes of a Stage nested inside a list.
        /// </summary>
        [Fact]
        public void CareerProgress()
        {
            // Every list here holds exactly one entry, so the asserts can index [0] directly.
            var score = Saved.RoundTrip(new CareerScoreDAO
            {
                maxStageReached = 7,
                stageScores = [new CareerScoreDAO.StageScore
                {
                    // points is left at its default in this StageScore and is set only in the
                    // per-name list below, so each StageScore checks different fields.
                    name = "s1", score = 2.5f, stars = 3, timestamp = 100, isBestPositionSet = true, boxesWon = 2,
                    challenges = [new CareerScoreDAO.StageChallenge { id = "pot3", isCompleted = true, progressInt = 3 }],
                    stats = new CareerScoreDAO.StageStats { timesPlayed = 4, totalCashSpent = 50 },
                }],
                sections = [new CareerScoreDAO.SectionData
                {
                    // Sections nest rooms and rooms nest StageData, so one path checks three
                    // levels; section and stage ids are strings while the room id uses idInt.
                    idString = "sec",
                    sectionRooms = [new CareerScoreDAO.SectionRoomData { idInt = 2, stageData = [new CareerScoreDAO.StageData { idString = "st", isPassed = true }] }],
                }],
                stageScoresForName = [new CareerScoreDAO.ProgressForName { name = "bob", stageScores = [new CareerScoreDAO.StageScore { points = 9 }] }],
                variantStages = new CareerScoreDAO.VariantStages
                {
                    maxStageReached = 1,
                    stages = [new CareerScoreDAO.VariantStages.Stage { index = 1, options = [new CareerScoreDAO.VariantStages.StageOption { chosenVariant = 2, isVariantChosen = true }] }],
                },
            });
            var stage = score.stageScores[0];
            Assert.Equal((7, "s1", 2.5f, 3, 100L, true, 2), (score.maxStageReached, stage.name, stage.score, stage.stars, stage.timestamp, stage.isBestPositionSet, stage.boxesWon));
            Assert.Equal(("pot3", true, 3), (stage.challenges[0].id, stage.challenges[0].isCompleted, stage.challenges[0].progressInt));
            Assert.Equal((4, 50), (stage.stats.timesPlayed, stage.stats.totalCashSpent));
            var room = score.sections[0].sectionRooms[0];
            Assert.Equal(("sec", 2, "st", true), (score.sections[0].idString, room.idInt, room.stageData[0].idString, room.stageData[0].isPassed));
            // The per-name entry holds its own StageScore list with only points = 9 set, so only
            // that value is checked there.
            Assert.Equal(("bob", 9), (score.stageScoresForName[0].name, score.stageScoresForName[0].stageScores[0].points));
            // VariantStages has its own maxStageReached; giving it 1 and the top level 7 lets the
            // asserts tell the two fields apart.
            var variant = score.variantStages.stages[0];
            Assert.Equal((1, 1, 2, true), (score.variantStages.maxStageReached, variant.index, variant.options[0].chosenVariant, variant.options[0].isVariantChosen));

            // CareerProgressDAO is a separate record from CareerScoreDAO; its Stage and SubStage
            // types are nested in it, while p1Score uses the standalone PlayerProgressScoreDAO.
            var progress = Saved.RoundTrip(new CareerProgressDAO
            {
                stageProgress = [new CareerProgressDAO.Stage
                {
                    name = "final", playedGames = 5, wonGames = 3, lastPlayedTime = 77, maxWonGames = 2,
                    subStages = [new CareerProgressDAO.SubStage { playerScore = 4, opponentScore = 1, p1Score = new PlayerProgressScoreDAO { playedGames = 6, maxBreak = 147 } }],
                }],
            });
            var progressStage = progress.stageProgress[0];
            Assert.Equal(("final", 5, 3, 77L, 2), (progressStage.name, progressStage.playedGames, progressStage.wonGames, progressStage.lastPlayedTime, progressStage.maxWonGames));
            // Only playedGames and maxBreak were set on p1Score, so only those two are checked on
            // the nested PlayerProgressScoreDAO.
            var subStage = progressStage.subStages[0];
            Assert.Equal((4, 1, 6, 147), (subStage.playerScore, subStage.opponentScore, subStage.p1Score.playedGames, subStage.p1Score.maxBreak));

            // stageProgress tag 1 holds a Stage of name (tag 2, "a") and playedGames (tag 3, 1).
            Assert.Equal("0A051201611801", Saved.Hex(new CareerProgressDAO { stageProgress = [new CareerProgressDAO.Stage { name = "a", playedGames = 1 }] }));
        }

        /// <summary>
        /// Checks OnlineChallengesDAO, which borrows CareerScoreDAO's StageStats, and
        /// OnlineEventsData, which borrows its StageChallenge. It also pins a one-byte and a
        /// two-byte tag key side by side.
        /// </summary>
        [Fact]
        public void OnlineChallengesAndEvents()
        {
            // .challenges[0] is taken straight off the loaded record, so challenges here names one
            // StageData, not the list.
            var challenges = Saved.RoundTrip(new OnlineChallengesDAO
            {
                challenges = [new OnlineChallengesDAO.StageData
                {
                    // 1.5f is exact in binary; stats sets only timesPlayedSinceScoreIncrease and
                    // leaves its other counters at their defaults.
                    challengeId = "ch", stars = 2, firstPlayedTimestamp = 11, secondsPlayed = 1.5f, lastPlayedTimestamp = 12, isLiked = true, rating = 4,
                    stats = new CareerScoreDAO.StageStats { timesPlayedSinceScoreIncrease = 3 },
                    serverChallenge = new UserChallengeDetails.UserChallengeBody(),
                }],
            }).challenges[0];
            Assert.Equal(("ch", 2, 11L, 1.5f, 12L, true, 4), (challenges.challengeId, challenges.stars, challenges.firstPlayedTimestamp, challenges.secondsPlayed, challenges.lastPlayedTimestamp, challenges.isLiked, challenges.rating));
            Assert.Equal(3, challenges.stats.timesPlayedSinceScoreIncrease);
            // UserChallengeBody has no fields, so non-null shows that an empty nested message is
            // still written and read back.
            Assert.NotNull(challenges.serverChallenge);

            // OnlineEventsData uses its own StageStats type with three counters, while its
            // challenges reuse CareerScoreDAO.StageChallenge.
            var onlineEvent = Saved.RoundTrip(new OnlineEventsData
            {
                events = [new OnlineEventsData.OnlineEventData
                {
                    id = "ev", highestKnownRank = 5, startTimestamp = 1, endTimestamp = 2, highestKnownRankName = "gold",
                    stageStats = new OnlineEventsData.StageStats { timesPlayed = 6, timesPlayedSinceScoreIncrease = 7, totalCashSpent = 9 },
                    challenges = [new CareerScoreDAO.StageChallenge { id = "c1", progressInt = 8 }],
                    highestScore = new OnlineEventsData.OnlineEventScore { score = 0.125, score2 = 3.5, stars = 1 },
                    likes = [new OnlineEventsData.LikesData { playerId = "p", replayId = "r" }],
                }],
            }).events[0];
            Assert.Equal(("ev", 5, 1L, 2L, "gold"), (onlineEvent.id, onlineEvent.highestKnownRank, onlineEvent.startTimestamp, onlineEvent.endTimestamp, onlineEvent.highestKnownRankName));
            Assert.Equal((6, 7, 9), (onlineEvent.stageStats.timesPlayed, onlineEvent.stageStats.timesPlayedSinceScoreIncrease, onlineEvent.stageStats.totalCashSpent));
            Assert.Equal(("c1", 8), (onlineEvent.challenges[0].id, onlineEvent.challenges[0].progressInt));
            // 0.125 and 3.5 are exact in binary, so the two scores compare equal with no
            // tolerance.
            Assert.Equal((0.125, 3.5, 1), (onlineEvent.highestScore.score, onlineEvent.highestScore.score2, onlineEvent.highestScore.stars));
            Assert.Equal(("p", "r"), (onlineEvent.likes[0].playerId, onlineEvent.likes[0].replayId));

            // rating is tag 15 (key 78), isDownloadIncrementSent tag 16 (two-byte key 80 01).
            Assert.Equal("7803800101", Saved.Hex(new OnlineChallengesDAO.StageData { rating = 3, isDownloadIncrementSent = true }));
        }

        /// <summary>
        /// Checks AchivementDAO and GameplayAchievementsDAO, whose entries also carry a list of
        /// strings, then pins a two-field AchivementDAO.
        /// </summary>
        [Fact]
        public void Achievements()
        {
            // The four counts get distinct values 3, 2, 1 and 4, so two swapped fields would fail
            // the tuple compare.
            var achievement = Saved.RoundTrip(new AchivementDAO { name = "potter", numStepsCompleted = 3, numStepsReported = 2, numStepsSync = 1, numTimesCompleted = 4 });
            Assert.Equal(("potter", 3, 2, 1, 4), (achievement.name, achievement.numStepsCompleted, achievement.numStepsReported, achievement.numStepsSync, achievement.numTimesCompleted));

            var gameplay = Saved.RoundTrip(new GameplayAchievementsDAO
            {
                achievements = [new GameplayAchievementDAO { name = "break", scoreAchieved = 50, stageReported = 2, items = ["cue", "chalk"] }],
            }).achievements[0];
            Assert.Equal(("break", 50, 2), (gameplay.name, gameplay.scoreAchieved, gameplay.stageReported));
            Assert.Equal(["cue", "chalk"], gameplay.items);

            // 1A is tag 3 with the length-delimited wire type (3×8+2 = 26), followed by length 01
            // and 61 for "a". 28 is tag 5 as a varint (5×8 = 40) with value 02. The unset counts
            // add no bytes.
            Assert.Equal("1A01612802", Saved.Hex(new AchivementDAO { name = "a", numTimesCompleted = 2 }));
        }

        /// <summary>
        /// Checks InAppPurchaseDAO and OwnedItemDAO, then pins an owned item with one string and
        /// one time field.
        /// </summary>
        [Fact]
        public void PurchasesAndOwnedItems()
        {
            var purchase = Saved.RoundTrip(new InAppPurchaseDAO { coins = 500, purchasedSomething = true, productId = "pack", timeUtc = 123, receipt = "rcpt", tag = "sale" });
            Assert.Equal((500, true, "pack", 123L, "rcpt", "sale"), (purchase.coins, purchase.purchasedSomething, purchase.productId, purchase.timeUtc, purchase.receipt, purchase.tag));

            // The four times get distinct values 1 to 4, so any swap between them fails.
            var owned = Saved.RoundTrip(new OwnedItemDAO { name = "cue", purchaseTime = 1, lastCheckTime = 2, timeLeft = 3, totalDuration = 4 });
            Assert.Equal(("cue", 1L, 2L, 3L, 4L), (owned.name, owned.purchaseTime, owned.lastCheckTime, owned.timeLeft, owned.totalDuration));

            // 0A 01 78 is name at tag 1 holding one byte, "x". 28 3C is totalDuration at tag 5 as
            // a varint, 60 = 0x3C. The times between are left at zero and write nothing.
            Assert.Equal("0A0178283C", Saved.Hex(new OwnedItemDAO { name = "x", totalDuration = 60 }));
        }

        /// <summary>
        /// Checks four small session records: AppRateDAO, AnalyticsDAO, an EventLog with one event
        /// and the ABTestData list.
        /// </summary>
        [Fact]
        public void SessionRecords()
        {
            var rate = Saved.RoundTrip(new AppRateDAO { timestampWhenAskedForRate = 9, timesRateShown = 2, isUserEnjoying = true, multiplayerGamesSinceLastRate = 4 });
            Assert.Equal((9L, 2, true, 4), (rate.timestampWhenAskedForRate, rate.timesRateShown, rate.isUserEnjoying, rate.multiplayerGamesSinceLastRate));

            var analytics = Saved.RoundTrip(new AnalyticsDAO { version = 3, sessionNum = 4, lastTimeWhenExited = 5 });
            Assert.Equal((3, 4, 5L), (analytics.version, analytics.sessionNum, analytics.lastTimeWhenExited));

            // dataJSON is an ordinary string whose quotes are C# escapes; it is compared as text,
            // with no JSON parsing.
            var log = Saved.RoundTrip(new EventLog { sessionNum = 6, events = [new EventLog.Event { time = 7, dataJSON = "{\"a\":1}" }] });
            Assert.Equal((6, 7L, "{\"a\":1}"), (log.sessionNum, log.events[0].time, log.events[0].dataJSON));

            var test = Saved.RoundTrip(new ABTestData { tests = [new ABTestData.TestData { id = "price", variantIndex = 2 }] }).tests[0];
            Assert.Equal(("price", 2), (test.id, test.variantIndex));

            // 08 03 is version at tag 1 as varint 3, and 10 04 is sessionNum at tag 2 as varint 4.
            // lastTimeWhenExited is left at zero and adds no bytes.
            Assert.Equal("08031004", Saved.Hex(new AnalyticsDAO { version = 3, sessionNum = 4 }));
        }

        /// <summary>
        /// Checks mail messages and promotions; the promotions record is kept in a variable so the
        /// same object feeds both the round trip and the byte check.
        /// </summary>
        [Fact]
        public void Inbox()
        {
            var message = Saved.RoundTrip(new MailMessages
            {
                messages = [new MailMessages.Message { senderName = "club", text = "hi", isRead = true, timeReceived = 1, timeRead = 2, action = "open" }],
            }).messages[0];
            Assert.Equal(("club", "hi", true, 1L, 2L, "open"), (message.senderName, message.text, message.isRead, message.timeReceived, message.timeRead, message.action));

            var promotions = new Promotions { promotions = [new Promotions.Promotion { ids = "x", timestamp = 5 }] };
            var promotion = Saved.RoundTrip(promotions).promotions[0];
            Assert.Equal(("x", 5L), (promotion.ids, promotion.timestamp));

            // The outer 0A 05 is the promotions list at tag 1 holding five bytes. Inside, 0A 01 78
            // is ids = "x" at tag 1, and 10 05 is timestamp = 5 at tag 2. Each further entry would
            // be another length-prefixed tag 1 field.
            Assert.Equal("0A050A01781005", Saved.Hex(promotions));
        }

        [Fact]
        public void MatchHistory()
        {
            // Two games are saved, and the second sets only opponentId, so list order and a nearly
            // empty entry are both checked.
            var games = Saved.RoundTrip(new PlayedGamesTracker
            {
                playedGames = [new PlayedGamesTracker.PlayedGame { opponentId = "o1", currency = 20, isWon = true, timePlayed = 3, room = 2 }, new PlayedGamesTracker.PlayedGame { opponentId = "o2" }],
            }).playedGames;
            Assert.Equal(("o1", 20, true, 3L, 2), (games[0].opponentId, games[0].currency, games[0].isWon, games[0].timePlayed, games[0].room));
            Assert.Equal("o2", games[1].opponentId);

            // Lead and CombinationLeads declare no fields; they are set so that their non-null
            // return can be checked.
            var winnings = Saved.RoundTrip(new WinningsDAO { ackReceived = true, winningsLead = new Lead(), combWinningsLead = new CombinationLeads() });
            Assert.True(winnings.ackReceived);
            Assert.NotNull(winnings.winningsLead);
            Assert.NotNull(winnings.combWinningsLead);

            // 0A 00 is winningsLead at tag 1, written as a zero-length message, which is why an
            // empty Lead loads back non-null. 10 01 is ackReceived at tag 2, true.
            Assert.Equal("0A001001", Saved.Hex(new WinningsDAO { winningsLead = new Lead(), ackReceived = true }));
        }

        [Fact]
        public void NetworkCommittee()
        {
            // One network with one layer holding one node covers each nested level of ANNComitee
            // in a single record.
            var network = Saved.RoundTrip(new ANNComitee
            {
                networks = [new ANNComitee.ANNData
                {
                    name = "net", datasetFile = "shots.csv", hasConverged = true, normalisationFactor = 0.5, inputNum = 3, outputNum = 1,
                    trainingParams = new ANNComitee.ANNData.ANNTrainingParameters { momentumConstant = 0.9, leakConstant = 0.01, deltaStep = 0.1, trainingSetPercentage = 0.75f },
                    layers = [new ANNComitee.ANNData.ANNLayerData
                    {
                        // weights is a list of doubles that includes a negative value, and
                        // nodeType picks the Tanh member of the nested ANNNodeType enum.
                        nodes = [new ANNComitee.ANNData.ANNLayerData.ANNNodeData { weights = [0.5, -1.25], biasWeight = 0.25, nodeType = ANNComitee.ANNData.ANNLayerData.ANNNodeData.ANNNodeType.Tanh }],
                    }],
                }],
            }).networks[0];
            Assert.Equal(("net", "shots.csv", true, 0.5, 3, 1), (network.name, network.datasetFile, network.hasConverged, network.normalisationFactor, network.inputNum, network.outputNum));
            var parameters = network.trainingParams;
            // 0.9, 0.01 and 0.1 are not exact in binary, yet this passes with no tolerance, so the
            // loaded doubles keep the exact values that were saved.
            Assert.Equal((0.9, 0.01, 0.1, 0.75f), (parameters.momentumConstant, parameters.leakConstant, parameters.deltaStep, parameters.trainingSetPercentage));
            var node = network.layers[0].nodes[0];
            Assert.Equal([0.5, -1.25], node.weights);
            Assert.Equal((0.25, ANNComitee.ANNData.ANNLayerData.ANNNodeData.ANNNodeType.Tanh), (node.biasWeight, node.nodeType));

            // trainingSetPercentage is tag 4, a float in four fixed bytes; 0.5f is 00 00 00 3F.
            Assert.Equal("250000003F", Saved.Hex(new ANNComitee.ANNData.ANNTrainingParameters { trainingSetPercentage = 0.5f }));
        }

        [Fact]
        public void ShotRecords()
        {
            // shot is built once and reused: it is saved alone in PlayerSkillDataDB and again
            // inside a UserShotReview.
            var shot = new PlayerSkillDataDB.Shot
            {
                id = "s1", pocketOrthoDistance = 0.5, visualPocketOrthoDistance = 0.75,
                cuePosition = new PlayerSkillDataDB.Vector3 { x = 1, y = 2, z = 3 },
                pocketFwd = new PlayerSkillDataDB.Vector3 { z = -1 },
            };
            var loaded = Saved.RoundTrip(new PlayerSkillDataDB { shots = [shot] }).shots[0];
            Assert.Equal(("s1", 0.5, 0.75), (loaded.id, loaded.pocketOrthoDistance, loaded.visualPocketOrthoDistance));
            // pocketFwd sets only z = -1; its x and y stay at zero and are not checked.
            Assert.Equal((1f, 2f, 3f, -1f), (loaded.cuePosition.x, loaded.cuePosition.y, loaded.cuePosition.z, loaded.pocketFwd.z));
            // objectPosition was never set, and the check requires it to load back as null, not as
            // an empty Vector3.
            Assert.Null(loaded.objectPosition);

            // The review holds the same Shot object, so review.shot must come back with id s1 and
            // cuePosition.z of 3.
            var review = Saved.RoundTrip(new UserShotReviews { shotReviews = [new UserShotReviews.UserShotReview { shot = shot, userRating = 4 }] }).shotReviews[0];
            Assert.Equal(("s1", 3f, 4), (review.shot.id, review.shot.cuePosition.z, review.userRating));

            // cuePosition (tag 2) holds y = 1f (tag 2, fixed32); pocketOrthoDistance is tag 4, a double.
            Assert.Equal("1205150000803F21000000000000E03F", Saved.Hex(new PlayerSkillDataDB.Shot { cuePosition = new PlayerSkillDataDB.Vector3 { y = 1 }, pocketOrthoDistance = 0.5 }));
        }

        [Fact]
        public void ServerMessages()
        {
            // Pid and RequestsBackendStorage each carry a single string, so reading that string
            // back is the whole check.
            Assert.Equal("p-1", Saved.RoundTrip(new Pid { pid = "p-1" }).pid);
            Assert.Equal("p-2", Saved.RoundTrip(new RequestsBackendStorage { lastKnownPid = "p-2" }).lastKnownPid);

            // leaderboards is not assigned here, so the Add below relies on a new
            // LeaderboardUpdateResponse creating the list itself.
            var response = new LeaderboardUpdateResponse { responseCode = 200, shouldUploadReplay = true };
            response.leaderboards.Add(new UserChallengeDetails.userchallengeleaderboard());
            var loaded = Saved.RoundTrip(response);
            // The one empty leaderboard entry must still count, so an empty nested message stays
            // in the list.
            Assert.Equal((200, true, 1), (loaded.responseCode, loaded.shouldUploadReplay, loaded.leaderboards.Count));

            // Fields come out in tag order, not in assignment order. 0A 00 is the empty
            // leaderboard at tag 1, and 10 C8 01 is responseCode 200 at tag 2, since 200 splits
            // into low bits 0x48 with a continuation bit (C8), then 01. 18 01 is
            // shouldUploadReplay at tag 3.
            Assert.Equal("0A0010C8011801", Saved.Hex(response));
        }

        [Fact]
        public void SnookerVectorsAndColour()
        {
            // The int literals -2, 1, 2, 3 and 4 convert implicitly to float, and every value in
            // these four records is exact in binary.
            var v2 = Saved.RoundTrip(new Snooker.InternalVector2 { x = 1.5f, y = -2 });
            var v3 = Saved.RoundTrip(new Snooker.InternalVector3 { x = 1, y = 2, z = 3 });
            var v4 = Saved.RoundTrip(new Snooker.InternalVector4 { x = 1, y = 2, z = 3, w = 4 });
            var colour = Saved.RoundTrip(new Snooker.InternalColor { r = 0.25f, g = 0.5f, b = 0.75f, a = 1 });
            Assert.Equal((1.5f, -2f), (v2.x, v2.y));
            Assert.Equal((1f, 2f, 3f), (v3.x, v3.y, v3.z));
            Assert.Equal((1f, 2f, 3f, 4f), (v4.x, v4.y, v4.z, v4.w));
            Assert.Equal((0.25f, 0.5f, 0.75f, 1f), (colour.r, colour.g, colour.b, colour.a));

            // The colour's tags run b, a, r, g: r = 1f is tag 3, fixed32.
            Assert.Equal("1D0000803F", Saved.Hex(new Snooker.InternalColor { r = 1 }));
        }
    }
}
