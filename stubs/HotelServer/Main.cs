// Stand-in for the hotel back end's web services: Main.asmx, and the channel copy of the room
// inventory (Hotel_set.SynPMSEbookingRoomNum_Universal).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using hotel.Model;
using hotel.Model.Order_management;

namespace HotelServer
{
    /// <summary>The channel's copy of the room inventory, kept apart from the PMS rows.</summary>
    public class g_fangyuan_ebooking : g_fangyuan
    {
    }

    public partial class Server
    {
        private void RegisterMain()
        {
            On("Main.Main_GetAllRoomStateTable", c => Store.Json<g_fangjian_zhuangtai>("JD_ID = @p0 ORDER BY FJZT_ID", c.Int("hotelId")));
            On("Main.Main_GetAllRoom", c => Store.Json<g_fangjian>("JD_ID = @p0 ORDER BY FJ_ID", c.Int("hotelId")));
            On("Main.UpsetRoomStutas", c =>
            {
                int? hotel = string.IsNullOrEmpty(c.Text("hotelid")) ? (int?)null : int.Parse(c.Text("hotelid"));
                string sql = "UPDATE " + Store.Table(typeof(g_fangjian_zhuangtai)) + " SET FJZT_ZhuangTai = @p0 WHERE FJ_MingCheng = @p1 AND (@p2 IS NULL OR JD_ID = @p2)";
                if ((c.Arr("RoomName") ?? new string[0]).Sum(n => Store.Exec(sql, c.Int("value"), n, hotel)) > 0)
                    Store.Touch(typeof(g_fangjian_zhuangtai), hotel);
                return null;
            });
            On("Main.getheartversion", c => Store.Json<heartbeat>("hotelid = @p0 ORDER BY tbname", c.Int("hotelid")));
            // The hotel's history is its change versions: clearing them makes every client reload.
            On("Main.delhistory", c => { Store.Delete<heartbeat>("hotelid = @p0", c.Int("hotelid")); return null; });

            // Room inventory: one row per hotel, room type and month; FY_NumStr is "total,day1,...,dayN".
            On("Main.Main_UpdateFangYuan", c => (c.Rows<FangYuanDTO>("lis") ?? new List<FangYuanDTO>()).Count(d =>
            {
                g_fangyuan m = FangYuanMonth(c.Int("hotelId"), (int)d.RoomTypeId, d.Date);
                string[] days = m.FY_NumStr.Split(',');
                days[d.Date.Day] = d.TotalCount.ToString();
                m.FY_NumStr = string.Join(",", days);
                return m.FY_ID == 0 ? Store.Add(m) > 0 : Store.Save(m) > 0;
            }));
            On("Main.Main_UpdateFangYuan_Sum", c =>
            {
                string rooms = "(" + FangYuanRoomCount + " AND JD_ID = @p0 AND FJLX_ID = @p1)";
                string sql = "UPDATE " + Store.Table(typeof(g_fangyuan)) + " SET FX_TotalNum = " + rooms
                    + ", FY_NumStr = " + rooms + " || substr(FY_NumStr, instr(FY_NumStr, ',')) WHERE JD_ID = @p0 AND FX_ID = @p1";
                int n = c.Rows<int>("lis").Sum(t => Store.Exec(sql, c.Int("hotelId"), t));
                if (n > 0) Store.Touch(typeof(g_fangyuan), c.Int("hotelId"));
                return n;
            });
            On("Main.Main_GetFangYuan", c => Store.Json<g_fangyuan>(c.Text("strWhere")));
            On("Main.Main_GetFangYuan_LostInsert", c =>
            {
                List<g_fangyuan> added = new List<g_fangyuan>();
                foreach (int t in c.Rows<int>("lisRoomTypeId"))
                    foreach (DateTime d in c.Rows<DateTime>("lisDate"))
                    {
                        g_fangyuan m = FangYuanMonth(c.Int("hotelId"), t, d);
                        if (m.FY_ID == 0) { Store.Add(m); added.Add(m); }
                    }
                return JsonConvert.SerializeObject(added);
            });
            On("Main.Main_UpdateFangYuan_Universal", c => SaveFangYuan(c.Rows<g_fangyuan>("lisUpDTO")));
            On("Hotel_set.SynPMSEbookingRoomNum_Universal", c => SaveFangYuan(c.Rows<g_fangyuan_ebooking>("lisAddPMS")));

            On("Main.Main_AddRuZhuLv", c => c.Rows<b_ruzhulv>("lis").Count(r =>
            {
                Store.Delete<b_ruzhulv>("JD_ID = @p0 AND date(RZL_RiQi) = date(@p1)", r.JD_ID, r.RZL_RiQi);
                return Store.Add(r) > 0;
            }));
            On("Main.Main_DeleRuZhuLv", c => Store.Delete<b_ruzhulv>(c.Text("strWhere")));
            On("Main.Main_AddErrorLog", c => Store.AddAll(new[] { c.One<g_errorlog>("model") }));

            // Channel order messages: each call records the new state and tells what changed.
            On("Main.Ebooking_SynBillState", c => SetOrderMessageState(c.Long("EbookingPreBillMsgId"), c.Int("PmsYDState"), c.Text("PmsBillNum"), null, c.Text("ebookingYDZL")));
            On("Main.Ebooking_SynRoomStateRefuse", c => SetOrderMessageState(c.Long("ebooking_preMsgID"), c.Int("ebooking_state"), null, null, c.Text("ebooking_YDZL")));
            On("Main.ebookingSynRoomNumAndState", c => SetOrderMessageState(c.Long("ebooking_preMsgID"), c.Int("ebooking_state"), null, c.Text("pms_YD_ZL"), c.Text("ebooking_YDZL")));
            On("Main.Ebooking_GetFXImgByPmsJDID", c => JsonConvert.SerializeObject(Store.Query("SELECT FJLX_ID, FJLX_MingCheng, FJLX_TuPian FROM "
                + Store.Table(typeof(g_fangjian_leixing)) + " WHERE JD_ID = @p0 AND IFNULL(FJLX_TuPian, '') <> '' ORDER BY FJLX_ID", c.Int("pms_jdid"))));
        }

        private string FangYuanRoomCount
        {
            get { return "SELECT COUNT(*) FROM " + Store.Table(typeof(g_fangjian)) + " WHERE FJ_ShiFouYouXiao = 1"; }
        }

        /// <summary>The stored month row of a room type, or a new unsaved one with every day free.</summary>
        private g_fangyuan FangYuanMonth(int hotel, int roomType, DateTime day)
        {
            DateTime first = new DateTime(day.Year, day.Month, 1);
            g_fangyuan m = Store.Rows<g_fangyuan>("JD_ID = @p0 AND FX_ID = @p1 AND FY_Date = @p2", hotel, roomType, first).FirstOrDefault();
            if (m != null) return m;
            int total = Convert.ToInt32(Store.Scalar(FangYuanRoomCount + " AND JD_ID = @p0 AND FJLX_ID = @p1", hotel, roomType));
            return new g_fangyuan { JD_ID = hotel, FX_ID = roomType, FY_Date = first, FX_TotalNum = total,
                FY_NumStr = string.Join(",", Enumerable.Repeat(total, DateTime.DaysInMonth(first.Year, first.Month) + 1)) };
        }

        /// <summary>Writes month strings, replacing the row of the same hotel, room type and month.</summary>
        private int SaveFangYuan<T>(List<T> rows) where T : g_fangyuan
        {
            foreach (T r in rows ?? new List<T>())
            {
                object id = Store.Scalar("SELECT FY_ID FROM " + Store.Table(typeof(T)) + " WHERE JD_ID = @p0 AND FX_ID = @p1 AND FY_Date = @p2", r.JD_ID, r.FX_ID, r.FY_Date);
                if (id == null) Store.Add(r);
                else { r.FY_ID = Convert.ToInt32(id); Store.Save(r); }
            }
            return rows == null ? 0 : rows.Count;
        }

        private string SetOrderMessageState(long id, int state, string billNum, string pmsKind, string channelKind)
        {
            f_yuding_xiaoxi m = Store.Rows<f_yuding_xiaoxi>("YDXX_ID = @p0", id).FirstOrDefault();
            if (m == null) return "No order message " + id;
            int old = m.YDXX_ZhuangTai;
            m.YDXX_ZhuangTai = state;
            m.YD_DanJuBianHao = billNum ?? m.YD_DanJuBianHao;
            m.YD_ZhongLei = pmsKind ?? m.YD_ZhongLei;
            m.YDXX_ZhongLei = channelKind ?? m.YDXX_ZhongLei;
            Store.Save(m);
            return "Order message " + id + (m.YD_DanJuBianHao == null ? "" : " (" + m.YD_DanJuBianHao + ")") + ": state " + old + " -> " + state;
        }
    }
}
