/// <summary>
/// Sends a debug log through the shared log sender: flag true with a page ID, false with a button
/// ID.
/// </summary>
public class VIPDebugLog
{
    public static void SendButtonLog(VIPButtonID btnId)
    {
        AldeniaManager.instance.logSender.SendDebugLog(false, (int)btnId, "");
    }

    public static void SendPageLog(VIPPageID pageId)
    {
        AldeniaManager.instance.logSender.SendDebugLog(true, (int)pageId, "");
    }

}
