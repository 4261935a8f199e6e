/*
 * Keeps an inventory of Item objects by id, created on first lookup with a name from a fixed
 * table; adding and upgrading both go through that lookup.
 */
using System.Collections.Generic;

public class Item
{
    public int id;
    public string name;
    public int Count;
    public int Level;
}

public class ItemID
{
    public const int PropVIP1 = 803;
}

public class ItemManager
{
    public static ItemManager instance = new ItemManager();

    private static Dictionary<int, string> itemNames = new Dictionary<int, string>
    {
        { 1, "金币" },
        { 100, "钻石VIP卡" },
        { 803, "VIP" },
    };

    private Dictionary<int, Item> items = new Dictionary<int, Item>();

    public Item CloneItem(int id, int count)
    {
        string name;
        // An id missing from the table leaves name null.
        itemNames.TryGetValue(id, out name);
        return new Item { id = id, name = name, Count = count };
    }

    public Item GetItem(int id)
    {
        Item item;
        if (!items.TryGetValue(id, out item))
        {
            item = CloneItem(id, 0);
            items[id] = item;
        }
        return item;
    }

    public void AddItem(int id, int count)
    {
        // The first call for an id creates it at 0, so AddItem(803, 1) on an empty inventory gives
        // Count 1 and Level 0.
        GetItem(id).Count += count;
    }

    public void UpgradeItemTo(int id, int level)
    {
        GetItem(id).Level = level;
    }
}
