/*
 * Runs in a fixed order against one hotel id: the two rooms go in first, then the next bill number
 * is worked out from the stored maximum, then the bill is added, and last come the reads of rooms,
 * bills and their count.
 */
using System;
using System.Collections.Generic;
using hotel.Model;

namespace Example
{
    /// <summary>
    /// Adds outside-line rooms and phone bills through the BLL and prints what the server gives back.
    /// Start the stand-in back end first (see README); App.config points the BLL at it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            BLL.PhoneSwitch ps = new BLL.PhoneSwitch();
            // The same id feeds both the models and the filter strings, such as "JD_ID = 222", so
            // each filter names the hotel the rows were added under.
            int hotelId = 222;
            Console.WriteLine("rooms added: " + ps.PS_AddLDSRoom(new List<g_ps_ldsroom>
            {
                new g_ps_ldsroom { JD_ID = hotelId, FJ_MingCheng = "101", LDS_DianHua = "8101", LDS_ShiFouKaiTong = true },
                new g_ps_ldsroom { JD_ID = hotelId, FJ_MingCheng = "102", LDS_DianHua = "8102" },
            }));
            // The new bill number is one past the current maximum for that filter; if the maximum
            // is 7, the bill gets number 8.
            int next = ps.PS_GetMaxDanHao("JD_ID = " + hotelId) + 1;
            Console.WriteLine("bills added: " + ps.PS_AddPhoneBill(new List<g_dianhuadan>
            {
                new g_dianhuadan { JD_ID = hotelId, DHD_DanHao = next, FJ_MingCheng = "101", DHD_DianHua = "5550100", DHD_KaiShiShiJian = DateTime.Now, DHD_ShiChang = 95, DHD_JinE = 1.2m },
            }));
            // A null list from either read is swapped for an empty one, so the loop prints nothing
            // instead of throwing.
            foreach (g_ps_ldsroom room in ps.PS_GetLDSRoom("JD_ID = " + hotelId) ?? new List<g_ps_ldsroom>())
                Console.WriteLine("room " + room.FJ_MingCheng + " line " + room.LDS_DianHua + (room.LDS_ShiFouKaiTong ? " open" : " closed"));
            foreach (g_dianhuadan bill in ps.PS_GetPhoneBill("JD_ID = " + hotelId) ?? new List<g_dianhuadan>())
                Console.WriteLine("bill " + bill.DHD_DanHao + " room " + bill.FJ_MingCheng + " to " + bill.DHD_DianHua + ": " + bill.DHD_ShiChang + " s, " + bill.DHD_JinE);
            Console.WriteLine("bills in all: " + ps.PS_GetPhoneBillCount("JD_ID = " + hotelId));
        }
    }
}
