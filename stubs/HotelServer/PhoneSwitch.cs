// Stand-in for the hotel back end's web services: PhoneSwitch.asmx.
using System;
using System.Linq;
using hotel.Model;

namespace HotelServer
{
    public partial class Server
    {
        private void RegisterPhoneSwitch()
        {
            On("PhoneSwitch.PS_GetLDSRoom", c => Store.Json<g_ps_ldsroom>(c.Text("strWhere")));
            On("PhoneSwitch.PS_AddLDSRoom", c => Store.AddAll(c.Rows<g_ps_ldsroom>("lis")));
            On("PhoneSwitch.PS_UpdateldsRooms", c => Store.SaveAll(c.Rows<g_ps_ldsroom>("lisldsRooms")));
            On("PhoneSwitch.PS_GetPhoneBill", c => Store.Json<g_dianhuadan>(c.Text("strWhere")));
            On("PhoneSwitch.PS_AddPhoneBill", c => Store.AddAll(c.Rows<g_dianhuadan>("lis")));
            On("PhoneSwitch.PS_GetMaxDanHao", c => Convert.ToInt32(Store.Scalar("SELECT IFNULL(MAX(DHD_DanHao), 0) FROM " + Store.Table(typeof(g_dianhuadan)) + Store.Where(c.Text("strWhere")))));
            On("PhoneSwitch.PS_GetPhoneBillCount", c => Convert.ToInt32(Store.Scalar("SELECT COUNT(*) FROM " + Store.Table(typeof(g_dianhuadan)) + Store.Where(c.Text("strWhere")))));
            On("PhoneSwitch.PS_UpdateHJPhoneBill", c => Store.Exec("UPDATE " + Store.Table(typeof(g_dianhuadan)) + " SET DHD_HangHao = @p0" + Store.Where(c.Text("strWhere")), c.Text("rowIndex")));
            On("PhoneSwitch.PS_GetGWRoom", c => Store.Json<g_ps_gwroom>(c.Text("strWhere")));
            On("PhoneSwitch.PS_AddGWRoom", c => Store.AddAll(c.Rows<g_ps_gwroom>("lis")));
            On("PhoneSwitch.PS_UpdategwRooms", c => Store.SaveAll(c.Rows<g_ps_gwroom>("lisgwRooms")) + Store.AddAll(c.Rows<g_xitong_rizhi>("lisLog_gw")));
            On("PhoneSwitch.PS_GetLog_gw", c => Newtonsoft.Json.JsonConvert.SerializeObject(Store.Read<g_xitong_rizhiDTO>(
                "SELECT * FROM " + Store.Table(typeof(g_xitong_rizhi)) + " WHERE RZ_LeiXing = @p0 AND RZ_ShiJian >= @p1 AND RZ_ShiJian <= @p2 AND JD_ID = @p3 ORDER BY RZ_ShiJian",
                c.Text("type"), Store.ToType(c.Text("beginTime"), typeof(DateTime)), Store.ToType(c.Text("endTime"), typeof(DateTime)), c.Int("hotelid"))));
            On("PhoneSwitch.PS_GetHJRoom", c => Store.Json<g_ps_hjroom>(c.Text("strWhere")));
            On("PhoneSwitch.PS_AddHJRoom", c => Store.AddAll(c.Rows<g_ps_hjroom>("lis")));
            On("PhoneSwitch.PS_UpdateHJRooms", c => Store.SaveAll(c.Rows<g_ps_hjroom>("lisHJRooms")) + Store.AddAll(c.Rows<g_xitong_rizhi>("lisLog_HJ")));
        }
    }
}
