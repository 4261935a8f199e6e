/*
 * Runs the VIP purchase panel outside the game: it builds and registers the panel, shows it for
 * the name in args[0], clicks buy and close, then pays for the level parsed from args[1].
 */
using System;
using UnityEngine;
using UnityEngine.UI;

GameObject panel = new GameObject(VIPPurchaseUI.Name);
VIPPurchaseUI ui = panel.AddComponent<VIPPurchaseUI>();
ui.message = panel.AddComponent<Text>();
ui.labVipName = panel.AddComponent<Text>();
panel.SetActive(false);
UIManager.instance.panels[VIPPurchaseUI.Name] = panel;

VIPPurchaseUI.Show(args[0]);
Console.WriteLine("message: " + ui.message.text);
Console.WriteLine("labVipName: " + ui.labVipName.text);

ui.OnClickPurchaseVIPButton();
Console.WriteLine("购买后面板显示: " + panel.activeSelf);
ui.OnClickCloseButton();
Console.WriteLine("关闭后面板显示: " + panel.activeSelf);

VIPPayManager.Pay(int.Parse(args[1]), ok => Console.WriteLine("Pay 结果: " + ok));
Console.WriteLine("VIP等级: " + VIPManager.getVipLevel());
