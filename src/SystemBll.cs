/*
 * Wraps the remote system web service. It reads the server clock, saves business log entries, and
 * fetches billing consumption and product lists for a hotel, decoding the JSON replies into typed
 * lists. The constructor points the proxy at the URL that WebService_URLHelper chooses for
 * "SystemService.asmx". Every failed call clears the shared static
 * WebService_URLHelper.isComparedUrlSpeed flag.
 */
using System;
using System.Collections.Generic;
using hotel.Model;

using hotel.Model.DTO;
using Newtonsoft.Json;
using BLL.Other_Service;

namespace BLL
{
    /// <summary>
    /// 系统服务业务处理类
    /// </summary>
    public class SystemBll
    {
        private System_Service.SystemService sysService = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SystemBll()
        {
            sysService = new System_Service.SystemService();
            WebService_URLHelper wb = new WebService_URLHelper();
            // The URL stays fixed for the lifetime of this instance.
            this.sysService.Url = wb.WB_GetSpeedestUrl("SystemService.asmx");
        }

        /// <summary>
        /// 获取系统时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetSystemDate()
        {
            DateTime date;
            string strDate;
            try
            {
                strDate = this.sysService.GetSystemDate();
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // Falls back to the local clock as text, so a failed call still yields a date,
                // which is parsed below the same way as the server's reply.
                strDate = System.DateTime.Now.ToString();
            }
          
            // Parsing happens outside the try, so a server string that Convert.ToDateTime cannot
            // read throws to the caller, while a null reply becomes DateTime.MinValue.
            date = Convert.ToDateTime(strDate);
            return date;
        }

        /// <summary>
        /// 业务日志
        /// </summary>
        /// <param name="listRiZhi"></param>
        /// <returns></returns>
        public int SaveSystemLog(List<g_xitong_rizhi> listRiZhi)
        {
            // Serialization happens before the try, so an exception here reaches the caller
            // instead of turning into -1.
            string js = JsonConvert.SerializeObject(listRiZhi);
            int r;
            try
            {
                r = this.sysService.SaveSystemLog(js);

            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // -1 signals that the call failed; otherwise the service's value is passed
                // through.
                r = -1;
            }
            return r;
        }

        /// <summary>
        /// 刷新账单消费
        /// </summary>
        /// <param name="hotelID"></param>
        /// <returns></returns>
        public List<a_zhangdan_xiaofei> Reflesh_zhangdan_xiaofei(int hotelID)
        {
            string strJson;
            try
            {
               
               strJson = this.sysService.Reflesh_zhangdan_xiaofei(null,hotelID);

            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                strJson = null;
            }
            // Unlike the phone-switch reads, there is no length check here: an empty JSON array
            // gives an empty list, and only a failed call or a null reply gives null.
            // Deserialization is outside the try, so malformed JSON throws to the caller.
            if (strJson != null)
            {
                List<a_zhangdan_xiaofei> li = (List<a_zhangdan_xiaofei>)JsonConvert.DeserializeObject(strJson, typeof(List<a_zhangdan_xiaofei>));
                return li;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 刷新商品
        /// </summary>
        /// <param name="hotelID"></param>
        /// <returns></returns>
        public List<g_shangpin> Reflesh_shangpin(int hotelID)
        {
            string strJson;
            try
            {
              
               strJson = this.sysService.Reflesh_shangpin(null, hotelID);

            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                strJson = null;
            }
            // Same contract as Reflesh_zhangdan_xiaofei: null on failure, and bad JSON throws.
            if (strJson != null)
            {
                List<g_shangpin> li = (List<g_shangpin>)JsonConvert.DeserializeObject(strJson, typeof(List<g_shangpin>));
                return li;
            }
            else
            {
                return null;
            }
        }

       
    }
}
