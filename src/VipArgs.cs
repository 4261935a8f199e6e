/*
 * Enums of VIP buff kinds and the button and page IDs passed to debug logging.
 */
using UnityEngine;

    public enum VipBuff
    {
        
        Coin_Add=0, //金币	
        Classic_Model_Score_Add=1, //经典模式积分	
        Prop_Time_Add = 2, //道具
    }

    public enum VIPButtonID
    {
        VIP领取按钮 = 19,
    }

    public enum VIPPageID
    {
        VIP界面 = 15,
    }
