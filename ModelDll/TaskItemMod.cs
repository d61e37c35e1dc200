/*
 * Holds two static string-keyed dictionaries of song records, one for download items and one for
 * play items, shared program-wide without synchronization.
 */
using ModelDll.DataModel;
using static ModelDll.DataModel.BindDataFun;
using System.Collections.Generic;

namespace ModelDll
{
    public class TaskItemMod
    {
        /// <summary>
        /// 乐库数据源问题，下载
        /// </summary>
        public static Dictionary<string, DataBindMod> DownloadItem = new Dictionary<string, DataBindMod>();
        public static Dictionary<string,DataBindMod> PlayItem = new Dictionary<string, DataBindMod>();
    }
}
