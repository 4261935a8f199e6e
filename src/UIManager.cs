/*
 * Registry of panels and their depths by name, plus the last alert tip, which showAlertTip also
 * logs.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIManager
{
    public static UIManager instance = new UIManager();

    public Dictionary<string, GameObject> panels = new Dictionary<string, GameObject>();
    public Dictionary<string, int> depths = new Dictionary<string, int>();
    public string alertTip;

    public int GetTopPanelZ()
    {
        // Starting at 0 means no depths, or only negative ones, give 0; depths 300 and 800 give
        // 800.
        int top = 0;
        foreach (int depth in depths.Values)
        {
            top = Mathf.Max(top, depth);
        }
        return top;
    }

    public void showAlertTip(string tip)
    {
        alertTip = tip;
        Debug.Log(tip);
    }
}
