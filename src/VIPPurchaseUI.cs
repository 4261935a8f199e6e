/*
 * Shows a pooled panel that offers a VIP upgrade. Show relies on the panel's Awake having set the
 * static instance by the time ShowPanelPool returns, then fills the texts with the VIP name. The
 * purchase button pays for the message from VIPManager.getMessage(-1) and hides the panel only
 * when payment succeeds; close hides it directly.
 */
using UnityEngine.UI;
using UnityEngine;




public class VIPPurchaseUI : MonoBehaviour {
	public const string Name = "VIPPurchasePanel";

	private string vipName;
	public Text message;
	public Text labVipName;

	private static VIPPurchaseUI _instance;

	public static void Show(string vipName, int depth = -1)
	{
		if (depth < 0)
		{
			// The default depth puts the panel 500 above the current top panel; for example, a top
			// of 1000 gives 1500.
			depth = UIManager.instance.GetTopPanelZ() + 500;
		}
		GameHelper.ShowPanelPool(UIManager.instance, Name, depth);
		instance.ShowPage(vipName);
	}



	private void ShowPage(string vipName)
	{
		this.vipName = vipName;

		Flush();
	}

	private void Flush()
	{
		message.text = "[77574D]您当前未获得该特权，\n是否升级为[-][D90303]" + vipName + "[-][77574D]?[-]";
		labVipName.text = vipName;
	}

	public void OnClickCloseButton()
	{
		GameHelper.HidePanelPool(UIManager.instance, Name, false);
	}

	public void OnClickPurchaseVIPButton()
	{
        VipMessage vipMessage = VIPManager.getMessage(-1);

        GameHelper.dealPay(vipMessage, DealReason.Discuss, PayPosCustom.VIP界面, OnPayResult);

	}

    private void OnPayResult(bool isOK)
    {
        if (isOK)
        {
            GameHelper.HidePanelPool(UIManager.instance, Name, false);
        }
    }



    #region 回调方法

    private void OnClose()
	{
		OnClickCloseButton();
	}
	#endregion

	void Awake()
	{
		_instance = this;
		
	}


	public static VIPPurchaseUI instance
	{
		get
		{
			return _instance;
		}
	}
}
