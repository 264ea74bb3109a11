using System.Collections.Generic;
using ProtoModels;
using Xunit;
using static ProtoModels.CollectableItemsModel;
using static ProtoModels.MultiplayerRoomsData.MultiplayerRoomData.RoomSponsorship;

namespace ProtoModels.Tests
{
    /// <summary>
    /// One test for each job of ../shared/jobs.md: its records saved and loaded with their values
    /// intact, and the saved format pinned once by fixed bytes worked out from the tags.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void PlayerProfile()
        {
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
                        roomName = "club",
                        totalCashWon = 1000,
                        roomSponsorship = new MultiplayerRoomsData.MultiplayerRoomData.RoomSponsorship
                        {
                            timeOfLastUpdate = 8,
                            sponsorships = [new Sponsorship
                            {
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

            Assert.Equal((300, "Ann", 0.5f, 2.5, -1L), (loaded.coins, loaded.name, loaded.energy, loaded.rankLevelDouble, loaded.totalCashWon));
            Assert.Equal(["oak", "ash"], loaded.selectedCues);
            Assert.NotNull(loaded.handedness);
            Assert.Equal(("ann", true), (loaded.profileData.playerName, loaded.profileData.isPidKnown));
            Assert.Equal((10L, 3), (loaded.usageDataList[0].timeSessionStart, loaded.usageDataList[0].levelsPassed));
            Assert.Equal((7L, -2L, true), (loaded.secCoins.value1, loaded.secCoins.key4, loaded.secCoins.isAssigned));

            var item = loaded.collectableItems.items[0];
            Assert.Equal(("cue", 1.5f, 99L, true, 4), (item.name, item.level, item.timeOfLastRepair, item.isBeingRepaired, item.lastSeenUpgradeLevel));
            var cards = loaded.collectableItems.timeLimitedCards;
            Assert.Equal(("ace", 2, 5L), (cards.cards[0].cardName, cards.cards[0].numberAvailable, cards.timeWhenLastChanged));
            Assert.Equal(("blue", 3), (loaded.collectableItems.consumableChalks.chalks[0].name, loaded.collectableItems.consumableChalks.chalks[0].numOwned));
            Assert.Equal(["b", "a"], loaded.collectableItems.cardDeck.items);

            var training = loaded.trainingStats;
            Assert.Equal(("t1", 3, "c", true), (training.trainings[0].trainingId, training.trainings[0].maxStars, training.trainings[0].challenges[0].id, training.trainings[0].challenges[0].isCompleted));
            Assert.Equal((2, 0.25f, "t1"), (training.bonuses[0].statId, training.bonuses[0].additionalStats, training.currentTrainingId));

            var room = loaded.multiplayerRoomsData.rooms[0];
            var sponsorship = room.roomSponsorship.sponsorships[0];
            Assert.Equal(("club", 1000L, 8L, "gold"), (room.roomName, room.totalCashWon, room.roomSponsorship.timeOfLastUpdate, sponsorship.cueName));
            Assert.Equal((Sponsorship.Reward.Type.ggdollars, 50), (sponsorship.reward.type, sponsorship.reward.cost));
            Assert.Equal((Sponsorship.Task.Type.Base, 4, "win4"), (sponsorship.tasks[0].type, sponsorship.tasks[0].count, sponsorship.tasks[0].taskId));

            var city = loaded.citiesData.cities[0];
            Assert.Equal(("paris", 2, "p1", true), (city.id, city.numWon, city.playersData[0].id, city.playersData[0].isShownWinStory));
            var boss = loaded.cityBossesData.bosses[0];
            Assert.Equal(("boss", 1, "p2", 6), (boss.id, boss.timesWon, boss.playersData[0].id, boss.playersData[0].challengesWon));

            var secure = Saved.RoundTrip(new SecureInt { value3 = 5, key2 = -9, isTamperedWith = true });
            Assert.Equal((5, -9, true), (secure.value3, secure.key2, secure.isTamperedWith));

            // coins is tag 9 (key 0x48), 300 the varint AC 02; tag 16 takes the two-byte key 80 01.
            Assert.Equal("48AC02800101", Saved.Hex(new PlayerModel { coins = 300, leagueTutorialShown = true }));
        }
    }
}
