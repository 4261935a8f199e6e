/*
 * Static helpers that parse VIP config strings into item or string lists and give today's local
 * date.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

    public class VipHelp
    {
        public static  List<Item> changeStringToItems(string str)
        {
            List<Item> list = new List<Item>();
            string[] itemInfos = str.Split(',');

            foreach (string itemInfo in itemInfos)
            {
                // Each comma-separated entry splits on '_' into two integers for CloneItem; for
                // example, "3_5" gives 3 and 5. A non-numeric or missing part throws.
                string[] subInfo = itemInfo.Split('_');
                Item item = ItemManager.instance.CloneItem(int.Parse(subInfo[0]), int.Parse(subInfo[1]));
                list.Add(item);
            }

            return list;
        }

        public static List<string> changeStringToStrings(string str)
        {
            List<string> list = new List<string>();
            list.AddRange(str.Split('#'));

            return list;
        }


        public static System.DateTime getToday()
        {
            System.DateTime now = System.DateTime.Now;
            // Keeps only the year, month and day, so the time is midnight.
            return new System.DateTime(now.Year,now.Month,now.Day);
        }
    }
