/*
 * Saves the current cash as decimal text to userdata.txt in the persistent data folder.
 */
using System.IO;
using UnityEngine;

// The player's stored progress.
public static class UserData
{
    public static string path = Path.Combine(Application.persistentDataPath, "userdata.txt");

    public static void Save()
    {
        File.WriteAllText(path, GameData.cash.ToString());
    }
}
