/// <summary>
/// Callback, enum and interface types for the purchase flow; IPayData supplies what
/// GameHelper.dealPay charges for and hears of success.
/// </summary>
public delegate void CallBack_Void_B(bool b);

public enum DealReason
{
    Discuss,
}

public enum PayReason
{
    BuyVIP,
}

public enum PayPos
{
    VIP界面,
}

public enum PayPosCustom
{
    VIP界面,
}

public interface IPayData
{
    int getMinLevel();
    int getPayConfigIDUnlock();
    void dealSuccess(DealReason reason, int toLevel);
}

public interface IItemData
{
    Item Item { get; }
}
