/*
 * xUnit tests of the VIP panel, payment and helper code, run against the stub engine, billing and
 * log sender. The constructor resets the shared singletons and the log list, then builds and
 * registers an inactive panel the way the example does. Billing answers unpaid unless a test sets
 * PaymentManager.instance.paid, so the purchase tests drive both outcomes through that flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class VIPTests
{
    private GameObject panel;
    private VIPPurchaseUI ui;

    public VIPTests()
    {
        // xUnit builds a new class instance per test, so these resets stop one test's panels,
        // items or paid flag leaking into the next.
        UIManager.instance = new UIManager();
        ItemManager.instance = new ItemManager();
        PaymentManager.instance = new PaymentManager();
        AldeniaManager.instance = new AldeniaManager();
        // The log list is static and belongs to no reset instance, so it is cleared separately for
        // the index-based assertions.
        LogSender.logs.Clear();

        panel = new GameObject(VIPPurchaseUI.Name);
        ui = panel.AddComponent<VIPPurchaseUI>();
        ui.message = panel.AddComponent<Text>();
        ui.labVipName = panel.AddComponent<Text>();
        panel.SetActive(false);
        UIManager.instance.panels[VIPPurchaseUI.Name] = panel;
    }

    [Fact]
    public void ShowAboveTopPanelThenClose()
    {
        UIManager.instance.panels["Other"] = new GameObject("Other");
        // A second panel at depth 300 checks that the VIP panel is placed above it and that
        // closing leaves 300 as the top.
        GameHelper.ShowPanelPool(UIManager.instance, "Other", 300);

        VIPPurchaseUI.Show("钻石VIP");

        Assert.Contains("钻石VIP", ui.message.text);
        Assert.Equal("钻石VIP", ui.labVipName.text);
        Assert.Equal(800, UIManager.instance.depths[VIPPurchaseUI.Name]);
        Assert.True(panel.activeSelf);

        ui.OnClickCloseButton();

        Assert.False(panel.activeSelf);
        Assert.Equal(300, UIManager.instance.GetTopPanelZ());
    }

    [Fact]
    public void BuyFromPanelUnpaidThenPaid()
    {
        VIPPurchaseUI.Show("钻石VIP");

        ui.OnClickPurchaseVIPButton();

        Assert.True(panel.activeSelf);
        // Unpaid, the click must leave the panel open and grant nothing.
        Assert.Equal(0, ItemManager.instance.GetItem(100).Count);

        PaymentManager.instance.paid = true;
        ui.OnClickPurchaseVIPButton();

        Assert.Equal(1, ItemManager.instance.GetItem(100).Count);
        Assert.Equal(1, ItemManager.instance.GetItem(100).Level);
        Assert.Equal("恭喜您VIP升级成功\n\n获得: 钻石VIP卡", UIManager.instance.alertTip);
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void PayUnpaid()
    {
        bool? result = null;

        VIPPayManager.Pay(2, ok => result = ok);

        Assert.Equal("购买VIP失败！", UIManager.instance.alertTip);
        // result starts null, so this assertion also fails if the callback never runs.
        Assert.False(result);
        Assert.Equal(0, VIPManager.getVipLevel());
    }

    [Fact]
    public void PayPaidKeepsHighestLevel()
    {
        PaymentManager.instance.paid = true;
        string seen = null;

        // The callback reads m_vipInfoString at the moment it runs, capturing its value during the
        // callback.
        VIPPayManager.Pay(2, ok => seen = ok + " " + VIPPayManager.m_vipInfoString);

        Assert.Equal("True 恭喜您已经升级为：钻石VIP!\n", seen);
        Assert.Equal(1, ItemManager.instance.GetItem(ItemID.PropVIP1).Count);
        Assert.Equal(2, VIPManager.getVipLevel());
        Assert.Same(VIPManager.getMessage(2), VIPManager.getMessage(-1));
        Assert.True(new VipMessage { level = 2 }.isGet());
        Assert.False(new VipMessage { level = 3 }.isGet());
        Assert.Contains("SaveIntentPayInfo reason=BuyVIP payId=803 level=2", LogSender.logs[0]);

        // A later, lower purchase must neither lower the level nor add a second item.
        VIPPayManager.Pay(1, ok => { });

        Assert.Equal(2, VIPManager.getVipLevel());
        Assert.Equal(1, ItemManager.instance.GetItem(ItemID.PropVIP1).Count);
    }

    [Fact]
    public void RewardsAndStrings()
    {
        VipMessage message = new VipMessage();
        message.rewards = "1_2,100_3";

        // Both parsers should read comma-separated id_count pairs and name items from
        // ItemManager's table.
        List<Item> rewards = message.getRewards();
        List<Item> items = VipHelp.changeStringToItems("1_2,100_3");

        foreach (List<Item> list in new[] { rewards, items })
        {
            Assert.Equal(2, list.Count);
            Assert.Equal(1, list[0].id);
            Assert.Equal(2, list[0].Count);
            Assert.Equal("金币", list[0].name);
            Assert.Equal(100, list[1].id);
            Assert.Equal(3, list[1].Count);
            Assert.Equal("钻石VIP卡", list[1].name);
        }
        Assert.Equal(new List<string> { "a", "b" }, VipHelp.changeStringToStrings("a#b"));
        Assert.Equal(DateTime.Today, VipHelp.getToday());
    }

    [Fact]
    public void DebugLogsReachLogSender()
    {
        VIPDebugLog.SendPageLog(VIPPageID.VIP界面);
        VIPDebugLog.SendButtonLog(VIPButtonID.VIP领取按钮);

        // Logs are kept in call order, page log first.
        Assert.Equal("SendDebugLog isPage=True id=15 info=", LogSender.logs[0]);
        Assert.Equal("SendDebugLog isPage=False id=19 info=", LogSender.logs[1]);
    }
}
