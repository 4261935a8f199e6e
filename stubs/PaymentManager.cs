// Stand-in for the store's billing service: none can be had here.
// It charges nothing and answers unpaid; only a test sets paid.
using System;
using UnityEngine;

public class PaymentManager
{
    public static PaymentManager instance = new PaymentManager();

    public bool paid = false;

    public void StartBuyItem(int pos, int payId, int level, Action<bool, int, int> onResult)
    {
        Debug.Log("StartBuyItem pos=" + pos + " payId=" + payId + " level=" + level);
        onResult(paid, payId, level);
    }
}
