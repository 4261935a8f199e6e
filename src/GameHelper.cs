/// <summary>
/// Panel show and hide over UIManager's name-keyed dictionaries, and a purchase wrapper over
/// PaymentManager.
/// </summary>
public class GameHelper
{
    public static void ShowPanelPool(UIManager ui, string name, int depth)
    {
        ui.panels[name].SetActive(true);
        ui.depths[name] = depth;
    }

    /// <summary>
    /// Removing the depth keeps a hidden panel out of GetTopPanelZ; destroy also unregisters it, so
    /// a later show by that name throws KeyNotFoundException.
    /// </summary>
    public static void HidePanelPool(UIManager ui, string name, bool destroy)
    {
        ui.panels[name].SetActive(false);
        ui.depths.Remove(name);
        if (destroy)
        {
            ui.panels.Remove(name);
        }
    }

    public static void dealPay(IPayData data, DealReason reason, PayPosCustom pos, CallBack_Void_B cb)
    {
        // The level is read before buying and is the one passed to dealSuccess; the callback's
        // payLevel is ignored.
        int level = data.getMinLevel();
        PaymentManager.instance.StartBuyItem((int)pos, data.getPayConfigIDUnlock(), level, (result, payId, payLevel) =>
        {
            if (result)
            {
                data.dealSuccess(reason, level);
            }

            if (cb != null)
                cb(result);
        });
    }
}
