// Stand-in for the hotel back end's web services: Hotel_set.asmx (channel sync, staff, suppliers, prices, login, polling).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using hotel.Model;
using Newtonsoft.Json;

namespace HotelServer
{
    /// <summary>The channel's copy of a PMS room type.</summary>
    public class qudao_fangjian_leixing : g_fangjian_leixing { }

    /// <summary>The channel's record of a PMS hotel (JD_ID): its channel hotel id and OTA id.</summary>
    public class qudao_jiudian : g_jiudian { }

    public partial class Server
    {
        private void RegisterHotelSetChannelStaffPricesAndLogin()
        {
            // Channel sync: what the PMS sends is kept in the channel's own tables.
            On("Hotel_set.SynPMSEbookingRoomNum", c =>
            {
                List<DTORoomStateSYNModel> rows = c.Rows<DTORoomStateSYNModel>("lisRoomNumModel");
                if (!c.Bool("isAddRoomType"))
                    foreach (DTORoomStateSYNModel r in rows)
                        Store.Delete<DTORoomStateSYNModel>("JD_ID = @p0 AND FJLX_ID = @p1 AND FY_Date = @p2", r.JD_ID, r.FJLX_ID, r.FY_Date);
                Store.AddAll(rows);
                return null;
            });
            On("Hotel_set.SynPmsEbookingRoomType", c =>
            {
                qudao_fangjian_leixing m = c.One<qudao_fangjian_leixing>("model");
                int id = m.FJLX_ID;
                if (Store.Save(m) == 0) Store.Add(m);
                return id;
            });
            On("Hotel_set.SynPmsEbookingRoomPrice", c =>
            {
                SYNRoomTypePriceModelDTO m = c.One<SYNRoomTypePriceModelDTO>("model");
                if (c.Bool("isAdd")) Store.Add(m); else Store.Save(m);
                DTO_g_jiage_rizhi log = c.One<DTO_g_jiage_rizhi>("e_model");
                if (log != null) Store.Add(log);
                return null;
            });
            On("Hotel_set.SynPmsEbookingOTAID", c =>
            {
                qudao_jiudian jd = Store.Rows<qudao_jiudian>("JD_ID = @p0", c.Int("PMS_JDID")).FirstOrDefault() ?? new qudao_jiudian { JD_ID = c.Int("PMS_JDID") };
                jd.JD_OTAID = c.Int("PMS_OTAID");
                if (Store.Save(jd) == 0) Store.Add(jd);
                return null;
            });
            On("Hotel_set.GetEbookingHotelID", c => Convert.ToInt64(Store.Scalar("SELECT IFNULL(MAX(JD_EbookingID), 0) FROM "
                + Store.Table(typeof(qudao_jiudian)) + " WHERE JD_ID = @p0", c.Int("pms_hotel_id"))));

            // Staff: departments, duties (rights kept as a comma list on the duty), users with their base record.
            On("Hotel_set.Worker_GetAllDepartmentData", c => Store.Json<g_bumen>("JD_ID = @p0", c.Int("hotelId")));
            On("Hotel_set.Worker_InsertOneDepartment", c => Store.Add(c.One<g_bumen>("model")));
            On("Hotel_set.Worker_ModifyOneDepartment", c => Store.Save(c.One<g_bumen>("model")));
            On("Hotel_set.Worker_DeleteOneDepartment", c => Store.Delete<g_zhiwu>("JD_ID = @p0 AND ZW_ID = @p1", c.Int("hotelid"), c.Text("zw_id"))
                + Store.Delete<g_bumen>("JD_ID = @p0 AND BM_ID = @p1", c.Int("hotelid"), c.Text("bm_id")));
            On("Hotel_set.Worker_GetAllDuty", c => Store.Json<g_zhiwu>("JD_ID = @p0", c.Int("hotelId")));
            On("Hotel_set.Worker_GetAllDutyAndRight", c => JsonConvert.SerializeObject(Store.Rows<g_zhiwu>("JD_ID = @p0", c.Int("hotelId")).Select(z => new DutyAndRightModel
            {
                ZhiWu = z,
                QuanXian = (z.ZW_QuanXian ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList()
            })));
            On("Hotel_set.Worker_AddOneDutyAndRight", c => Store.Add(Duty(c)));
            On("Hotel_set.Worker_UpdateOneDutyAndRight", c => Store.Save(Duty(c)));
            On("Hotel_set.Worker_GetAllLoginUAndBaseUser", c =>
            {
                List<g_yonghu_xinxi> info = Store.Rows<g_yonghu_xinxi>("JD_ID = @p0", c.Int("hotelId"));
                return JsonConvert.SerializeObject(Store.Rows<g_yonghu>("JD_ID = @p0", c.Int("hotelId")).Select(u => new LoginUAndBaseUserModel
                {
                    LoginUser = u,
                    BaseUser = info.FirstOrDefault(x => x.HY_ID == u.HY_ID)
                }));
            });
            On("Hotel_set.Worker_AddOneUser", c =>
            {
                g_yonghu u = c.One<g_yonghu>("loginUser");
                g_yonghu_xinxi x = c.One<g_yonghu_xinxi>("baseUser");
                int id = Store.Add(u);
                if (x != null)
                {
                    x.HY_ID = id;
                    x.JD_ID = u.JD_ID;
                    Store.Add(x);
                }
                return id;
            });
            On("Hotel_set.Worker_UpdateOneUser", c =>
            {
                g_yonghu_xinxi x = c.One<g_yonghu_xinxi>("baseUser");
                return Store.Save(c.One<g_yonghu>("loginUser")) + (x == null ? 0 : Store.Save(x));
            });
            On("Hotel_set.Worker_DeleteOneUser", c =>
            {
                int n = Store.Delete<g_yonghu>("HY_ID = @p0 AND JD_ID = @p1", c.Int("userId"), c.Int("hotelId"));
                if (n > 0) Store.Delete<g_yonghu_xinxi>("HY_ID = @p0", c.Int("userId"));
                return n;
            });
            On("Hotel_set.Worker_ModifyPWd", c =>
            {
                g_yonghu u = Store.Rows<g_yonghu>("HY_ID = @p0 AND JD_ID = @p1", c.Int("id"), c.Int("hotelId")).FirstOrDefault();
                if (u == null) return 0;
                u.HY_DengLuMiMa = c.Text("pwd");
                return Store.Save(u);
            });

            // Compensation items.
            On("Hotel_set.Compensation_GetAllCompensationOnlyName", c => JsonConvert.SerializeObject(Store.Read<CompensationModelOnlyName>(
                "SELECT PCP_ID, PCP_MingCheng FROM " + Store.Table(typeof(g_peichangpin)) + " WHERE JD_ID = @p0", c.Int("hotelId"))));
            On("Hotel_set.AddOneCompensation", c => Store.Add(c.One<g_peichangpin>("model")));
            On("Hotel_set.ModifyOneCompensation", c => Store.Save(c.One<g_peichangpin>("model")));

            // OTA suppliers and their monthly allotments.
            On("Hotel_set.OTA_GetAll", c => Store.Json<g_fangjian_gongying>("JD_ID = @p0", c.Int("hotelId")));
            On("Hotel_set.OTA_GetAllWhere", c => Store.Json<g_fangjian_gongying>(c.Text("strWhere")));
            On("Hotel_set.OTA_GetMaxMonth", c => Store.Scalar("SELECT MAX(FJGY_NianYue) FROM " + Store.Table(typeof(g_fangjian_gongying))
                + " WHERE JD_ID = @p0 AND GYS_ID = @p1", c.Int("hotelId"), c.Int("gys_id")) as string);
            On("Hotel_set.OTA_AddOneOTA", c => Store.Add(c.One<g_fangjian_gongying>("model")));
            On("Hotel_set.OTA_AddMulitOTA", c => Store.AddAll(c.Rows<g_fangjian_gongying>("lisAdd")) + Store.SaveAll(c.Rows<g_fangjian_gongying>("lisModify")));
            On("Hotel_set.OTA_UpdateOneOTA", c => Store.Save(c.One<g_fangjian_gongying>("model")));

            // Agreement units.
            On("Hotel_set.Department_GetAll", c => Store.Json<g_danwei>("JD_ID = @p0", c.Int("hotelId")));
            On("Hotel_set.Department_AddOneDepartment", c => Store.Add(c.One<g_danwei>("model")));
            On("Hotel_set.Department_UpdateOneDepartment", c => Store.Save(c.One<g_danwei>("model")));

            // OTA room prices and unit prices; the service stamps the modified date (UTC).
            On("Hotel_set.OTA_GetAllPrice", c => Store.Json<g_fangjianjiage>("JD_ID = @p0 AND GYS_ID = @p1", c.Int("hotelId"), c.Int("OTAid")));
            On("Hotel_set.OTA_GetPrices", c => Store.Json<g_fangjianjiage>("JD_ID = @p0", c.Int("hotelId")));
            On("Hotel_set.OTA_AddOneOTAPrice", c => Store.Add(Stamped(c.One<g_fangjianjiage>("model"))));
            On("Hotel_set.OTA_UpdateOneOTAPrice", c => Store.Save(Stamped(c.One<g_fangjianjiage>("model"))));
            On("Hotel_set.Department_GetAllPrice", c => Store.Json<g_danwei_price>("JD_ID = @p0 AND g_danwei_Id = @p1", c.Int("hotelId"), c.Int("OTAid")));
            On("Hotel_set.Department_GetPrice", c => Store.Json<g_danwei_price>("JD_ID = @p0", c.Int("hotelId")));
            On("Hotel_set.Department_AddOneDepartmentPrice", c => Store.Add(Stamped(c.One<g_danwei_price>("model"))));
            On("Hotel_set.Department_UpdateOneDepartmentPrice", c => Store.Save(Stamped(c.One<g_danwei_price>("model"))));

            // Second-level suppliers, order sources, price types, locations, salespeople.
            On("Hotel_set.OTA_GetAllSecond", c => Store.Json<g_gongyingshang>(c.Text("strWhere")));
            On("Hotel_set.OTA_AddSencond", c => Store.Add(c.One<g_gongyingshang>("model")));
            On("Hotel_set.OTA_UpdateSecond", c => Store.Save(c.One<g_gongyingshang>("model")));
            On("Hotel_set.OrderFrom_GetAll", c => Store.Json<g_yuding_laiyuan>("JD_ID = @p0", c.Int("hotelId")));
            On("Hotel_set.OrderFrom_AddOne", c => Store.Add(c.One<g_yuding_laiyuan>("model")));
            On("Hotel_set.OrderFrom_UpdateOne", c => Store.Save(c.One<g_yuding_laiyuan>("model")));
            On("Hotel_set.PT_GetPriceType", c => Store.Json<g_fangjia_leixing>(c.Text("strWhere")));
            On("Hotel_set.PT_AddPriceType", c => Store.Add(c.One<g_fangjia_leixing>("model")));
            On("Hotel_set.PT_ModiyPriceType", c => Store.Save(c.One<g_fangjia_leixing>("model")));
            // fjlx_id is the price type (fang jia lei xing) that becomes its room type's default.
            On("Hotel_set.PT_SetDefaultPriceType", c =>
            {
                string t = Store.Table(typeof(g_fangjia_leixing));
                int n = Store.Exec("UPDATE " + t + " SET JGLX_ShiFouMoRen = (JGLX_ID = @p1) WHERE JD_ID = @p0 AND FJLX_ID = "
                    + "(SELECT FJLX_ID FROM " + t + " WHERE JGLX_ID = @p1 AND JD_ID = @p0)", c.Int("hotelid"), c.Int("fjlx_id"));
                if (n > 0) Store.Touch(typeof(g_fangjia_leixing), c.Int("hotelid"));
                return n;
            });
            On("Hotel_set.TM_GetLocationAll", c => Store.Json<tm_location>("ORDER BY level, id"));
            On("Hotel_set.YWY_GetAllYeWuYuan", c => Store.Json<g_yewuyuan>(c.Text("strWhere")));
            On("Hotel_set.YWY_AddYeWuYuan", c =>
            {
                int id = 0;
                foreach (g_yewuyuan r in c.Rows<g_yewuyuan>("lis")) id = Store.Add(r);
                return id;
            });
            On("Hotel_set.YWY_ModifyYeWuYuan", c => Store.SaveAll(c.Rows<g_yewuyuan>("lis")));

            // Sign-in: the stored hotel login or user with that name and password, else "" (not logged in).
            On("Hotel_set.hotelCheckLogin", c => FirstJson(Store.Rows<g_yonghu_jiudian>("YHJD_ID = @p0 AND YHJD_MingCheng = @p1 AND HYJD_MiMa = @p2",
                c.Int("YHJD_ID"), c.Text("YHJD_MingCheng"), c.Text("HYJD_MiMa"))));
            On("Hotel_set.yonghuLogin", c => FirstJson(Store.Rows<g_yonghu>("JD_ID = @p0 AND HY_DengLuMingCheng = @p1 AND HY_DengLuMiMa = @p2",
                c.Int("JD_ID"), c.Text("HY_DengLuMingCheng"), c.Text("HY_DengLuMiMa"))));

            // Settings snapshot and polling.
            On("Hotel_set.getHotelSetDTO", c => JsonConvert.SerializeObject(HotelLists<HotelSetDTO>(c.Int("hotelid"), t => true)));
            On("Hotel_set.getHotelSetDTOCompress", c =>
            {
                byte[] json = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(HotelLists<HotelSetDTO>(c.Int("hotelid"), t => true)));
                using (MemoryStream ms = new MemoryStream())
                {
                    using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                        zip.Write(json, 0, json.Length);
                    return Convert.ToBase64String(ms.ToArray());
                }
            });
            On("Hotel_set.getheartbeat", c => Store.Json<heartbeat>("hotelid = @p0", c.Int("hotelid")));
            // The tables named in jsontbname whose version is above the caller's number (jsonnum, same order).
            On("Hotel_set.getdata", c =>
            {
                int h = c.Int("hotelid");
                List<string> names = JsonConvert.DeserializeObject<List<string>>(c.Text("jsontbname"));
                List<int> nums = JsonConvert.DeserializeObject<List<int>>(c.Text("jsonnum"));
                Dictionary<string, int> now = Store.Rows<heartbeat>("hotelid = @p0", h).ToDictionary(b => b.tbname, b => b.num);
                return JsonConvert.SerializeObject(HotelLists<ListData2>(h, t => names.IndexOf(t) >= 0 && now.TryGetValue(t, out int v) && v > nums[names.IndexOf(t)]));
            });

            // WeChat goods orders.
            On("Hotel_set.WX_GoodsSendModify", c => Store.Save(c.One<wx_goodsend>("model")));
            On("Hotel_set.WX_GoodsPayModify", c => Store.Save(c.One<wx_goodspay>("model")));
        }

        private static string FirstJson<T>(List<T> rows)
        {
            return rows.Count == 0 ? "" : JsonConvert.SerializeObject(rows[0]);
        }

        private static T Stamped<T>(T row)
        {
            typeof(T).GetProperty("FJJG_XiuGaiRiQi").SetValue(row, DateTime.UtcNow);
            return row;
        }

        private g_zhiwu Duty(Call c)
        {
            DutyAndRightModel m = c.One<DutyAndRightModel>("modelAll");
            m.ZhiWu.JD_ID = c.Int("hotelId");
            m.ZhiWu.ZW_QuanXian = string.Join(",", m.QuanXian ?? new List<string>());
            return m.ZhiWu;
        }

        /// <summary>Fills each list member of T whose row type's table name passes the test with the hotel's rows.</summary>
        private T HotelLists<T>(int hotelId, Func<string, bool> take) where T : new()
        {
            T lists = new T();
            MethodInfo rows = GetType().GetMethod(nameof(HotelRows), BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                Type t = p.PropertyType.GetGenericArguments()[0];
                if (take(t.Name))
                    p.SetValue(lists, rows.MakeGenericMethod(t).Invoke(this, new object[] { hotelId }));
            }
            return lists;
        }

        /// <summary>A table's rows of one hotel (by JD_ID or hotelid); all rows of a table with no hotel column.</summary>
        private List<T> HotelRows<T>(int hotelId) where T : new()
        {
            PropertyInfo p = typeof(T).GetProperty("JD_ID") ?? typeof(T).GetProperty("hotelid");
            return p == null ? Store.Rows<T>() : Store.Rows<T>(p.Name + " = @p0", hotelId);
        }
    }
}
