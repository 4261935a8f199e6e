/*
 * Holds one VIP tier's config and implements the payment and item data interfaces for it.
 * getRewards turns the rewards string into cloned items. The Item property fetches the VIP item
 * once and caches it. dealSuccess adds and upgrades the bound item after a Discuss payment. isGet
 * compares this tier's level with the cached item's level.
 */
using System.Collections.Generic;
using System;

public class VipMessage : IPayData, IItemData {

    public int level = 0;
	public string rewards="1_2";
	public int  unlock;

    public string vipName = "钻石VIP";

    public int additionId = 1;

    public int bindItemId = 100;
    public int bindItemLevel = 1;
    public int timeToRefresh = 100;

    private Item _item;

    public List<Item> getRewards()
    {
        string[] items_arr = rewards.Split(',');
        int length = items_arr.Length;

        List<Item> list = new List<Item>();
        for (int i = 0; i < length; i++)
        {
            string itemInfo = items_arr[i];
            string[] subInfo = itemInfo.Split('_');

            int itemId = -1, itemCount = -1;
            // TryParse sets the value to 0 on failure, so bad text gives 0, not -1. An entry
            // without '_' still throws at subInfo[1].
            int.TryParse(subInfo[0], out itemId);
            int.TryParse(subInfo[1], out itemCount);

            Item item = ItemManager.instance.CloneItem(itemId, itemCount);
            list.Add(item);
        }

        return list;
    }

    public void Init()
    {

    }

    public Item Item
    {
        get
        {
            if (_item == null)
            {
                _item = ItemManager.instance.GetItem(ItemID.PropVIP1);
            }
            return _item;
        }
    }

    public void dealSuccess(DealReason reason, int toLevel)
    {
       
        switch(reason)
        {
            case DealReason.Discuss:
                {
                    Item vipItem = ItemManager.instance.GetItem(bindItemId);
                    if (vipItem.Count <= 0)
                    {
                        ItemManager.instance.AddItem(bindItemId, 1);
                    }
                    // The target is the larger of vipItem.Level and bindItemLevel; for example, a
                    // current level of 2 with bindItemLevel 1 targets 2.
                    ItemManager.instance.UpgradeItemTo(bindItemId,UnityEngine.Mathf.Max(vipItem.Level,bindItemLevel));

                    UIManager.instance.showAlertTip("恭喜您VIP升级成功\n\n获得: " + ItemManager.instance.GetItem(bindItemId).name);
                }
                break;
            default:
                HowinLog.Error("VIP 支付失败! ");
                break;
        }
    }
    public int getMaxLevel()
    {
        return 3;
    }

    public int getMinLevel()
    {
        return 1;
    }

    public int getPayConfigIDQuickUpgrade()
    {
        throw new NotImplementedException();
    }

    public int getPayConfigIDUnlock()
    {
        return unlock;
    }

    public int getPayConfigIDUpgradeByLevel(int level)
    {
        throw new NotImplementedException();
    }

    public bool isGet()
    {
        // True when the cached VIP item has reached this tier; for example, tier level 2 with item
        // level 3 is true.
        return level <= Item.Level;
    }

    public int getRebornMaxCount() {
        return 0;
    }
    public int getPayConfigIDQuickReborn()
    {
        throw new NotImplementedException();
    }
}
