/*
 * Derives the VIP level from the PropVIP1 item and caches one VipMessage per level.
 */
using System.Collections.Generic;

public class VIPManager
{
    private static Dictionary<int, VipMessage> messages = new Dictionary<int, VipMessage>();

    public static int getVipLevel()
    {
        Item vip = ItemManager.instance.GetItem(ItemID.PropVIP1);
        // A held item with Count 0 counts as level 0 whatever its Level.
        return vip.Count > 0 ? vip.Level : 0;
    }

    public static VipMessage getMessage(int level)
    {
        // -1 means the current level, so it shares that level's cached message.
        if (level == -1)
        {
            level = getVipLevel();
        }

        VipMessage message;
        if (!messages.TryGetValue(level, out message))
        {
            message = new VipMessage();
            message.level = level;
            messages[level] = message;
        }
        return message;
    }
}
