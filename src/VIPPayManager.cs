/// <summary>
/// Buys a VIP level: Pay keeps the callback and target level in static fields, records the intent,
/// and starts the purchase with OnBuyResult as the handler. A second Pay before the result
/// overwrites both. On success the VIP item is added if absent and upgraded only when below the
/// target.
/// </summary>
public class VIPPayManager
{

    private static CallBack_Void_B callback;
    private static int level = -1;

    public static string m_vipInfoString = "";
    public static void Pay( int lv, CallBack_Void_B cb)
    {
        callback = cb;
        level = lv;

        LogSender.SaveIntentPayInfo( PayReason.BuyVIP, 803, level, -1, PayPos.VIP界面, "");
        PaymentManager.instance.StartBuyItem(-1, 803, level, OnBuyResult);
    }

    public static void OnBuyResult(bool result, int param1, int param2)
    {
        if(result)
        {
            if(!(ItemManager.instance.GetItem(ItemID.PropVIP1).Count > 0))
            {
                ItemManager.instance.AddItem(ItemID.PropVIP1,1);
            }

            if (VIPManager.getVipLevel() < level)
            {
                ItemManager.instance.UpgradeItemTo(ItemID.PropVIP1, level);
            }

            string vipName = VIPManager.getMessage(level).vipName;

            m_vipInfoString = "恭喜您已经升级为：" + vipName + "!\n";
           
            

            if (callback != null)
                callback(true);

            // Cleared right after the callback, so the congratulation text can be read only while
            // the callback runs.
            m_vipInfoString = "";
        }
        else
        {
            UIManager.instance.showAlertTip("购买VIP失败！");

            if (callback != null)
                callback(false);
        }
    }

}
