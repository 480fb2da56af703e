/*
 * Holds the game's progress in public static fields and keeps them as one JSON object in
 * save.json. The static constructor loads the file on first use of the class, and Save writes
 * every public field back to it.
 */
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;

public static class GameControl
{
    public static int[] highscores = new int[10];
    public static bool watchedVid1, watchedVid3;
    public static int cumulativescore, timeplayed, gamesplayed, tpcount, totalbowplays, totalbuttplays, totalhairyplays, totalclassyplays;
    static string path = Application.persistentDataPath + "/save.json";

    static GameControl()
    {
        if (!File.Exists(path)) return;
        // A file that does not parse, such as "{", is ignored, so loading does not make the type
        // initializer fail. Fields that are missing from the file keep their initial values.
        try
        {
            var saved = JsonDocument.Parse(File.ReadAllText(path)).RootElement;
            foreach (var field in typeof(GameControl).GetFields()) if (saved.TryGetProperty(field.Name, out var value)) field.SetValue(null, value.Deserialize(field.FieldType));
        }
        catch (JsonException) { }
    }

    public static void Save()
    {
        // The field path is private, so GetFields skips it and it is never written to the file.
        File.WriteAllText(path, JsonSerializer.Serialize(typeof(GameControl).GetFields().ToDictionary(field => field.Name, field => field.GetValue(null))));
    }
}
