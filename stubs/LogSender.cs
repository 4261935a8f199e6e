// Stand-in for the game's log server client: no log server runs here.
// Each log is kept as one line in logs and printed, instead of posted.
using System.Collections.Generic;
using UnityEngine;

public class LogSender
{
    public static List<string> logs = new List<string>();

    public void SendDebugLog(bool isPage, int id, string info)
    {
        keep("SendDebugLog isPage=" + isPage + " id=" + id + " info=" + info);
    }

    public static void SaveIntentPayInfo(PayReason reason, int payId, int level, int index, PayPos pos, string info)
    {
        keep("SaveIntentPayInfo reason=" + reason + " payId=" + payId + " level=" + level + " index=" + index + " pos=" + pos + " info=" + info);
    }

    private static void keep(string line)
    {
        logs.Add(line);
        Debug.Log(line);
    }
}
