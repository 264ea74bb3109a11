/*
 * Writes one PlayerModel with protobuf-net to the file named by the first argument, or to
 * profile.bytes by default. It then reads the file back into a separate object and prints the
 * file's size and the loaded fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using ProtoModels;

var path = args.Length > 0 ? args[0] : "profile.bytes";

var saved = new PlayerModel
{
    name = "Alice",
    coins = 1500,
    selectedCues = new List<string> { "oak", "carbon" },
    profileData = new PlayerModel.PlayerProfileData { playerName = "alice42", isPidKnown = true },
};

// File.Create truncates any existing file, so each run overwrites the previous save.
using (var file = File.Create(path))
    Serializer.Serialize(file, saved);

PlayerModel loaded;
using (var file = File.OpenRead(path))
    loaded = Serializer.Deserialize<PlayerModel>(file);

Console.WriteLine($"saved {new FileInfo(path).Length} bytes to {path}");
Console.WriteLine($"name: {loaded.name}");
Console.WriteLine($"coins: {loaded.coins}");
Console.WriteLine($"selectedCues: {string.Join(", ", loaded.selectedCues)}");
Console.WriteLine($"profileData.playerName: {loaded.profileData.playerName}");
Console.WriteLine($"profileData.isPidKnown: {loaded.profileData.isPidKnown}");
