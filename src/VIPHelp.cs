using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

    public class VipHelp
    {
        public static  List<Item> changeStringToItems(string str)
        {
            List<Item> list = new List<Item>();
            string[] arrA = str.Split(',');

            foreach (string i in arrA)
            {
                string[] arrB = i.Split('_');
                Item item = ItemManager.instance.CloneItem(int.Parse(arrB[0]), int.Parse(arrB[1]));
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
            System.DateTime temp = System.DateTime.Now;
            return new System.DateTime(temp.Year,temp.Month,temp.Day);
        }
    }
