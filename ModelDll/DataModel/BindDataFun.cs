/*
 * Defines the song record used across the program, a shared list of such records, and two helpers
 * that turn a record into a play address or a cover-image address. Both helpers switch on
 * DataSource: "QQ音乐" builds a URL from the record's fields, "酷狗音乐" returns the stored path, and a
 * null or unknown source gives an empty string.
 */
using System;
using System.Collections.Generic;

namespace ModelDll.DataModel
{
    public class BindDataFun
    {
        /// <summary>
        /// Record for one song; strings default to null and Status to 0, and which fields are
        /// needed depends on DataSource.
        /// </summary>
        public class DataBindMod
        {
            /// <summary>
            /// 歌名
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// 作者
            /// </summary>
            public string Author { get; set; }
            /// <summary>
            /// 专辑
            /// </summary>
            public string Album { get; set; }
            /// <summary>
            /// 时间
            /// </summary>
            public string Time { get; set; }
            /// <summary>
            /// QQ乐库 mid
            /// </summary>
            public string Mid { get; set; }
            /// <summary>
            /// QQ乐库 media_mid
            /// </summary>
            public string Media_mid { get; set; }
            /// <summary>
            /// Qq音乐文件名 例如M500001JsJy83SERl.mp3
            /// </summary>
            public string Filename { get; set; }
            /// <summary>
            /// QQ音乐 vkey
            /// </summary>
            public string Vkey { get; set; }
            /// <summary>
            /// QQ音乐 id
            /// </summary>
            public string Id { get; set; }
            /// <summary>
            /// 状态
            /// </summary>
            public int Status { get; set; }
            /// <summary>
            /// 封面mid
            /// </summary>
            public string Img_mid { get; set; }
            /// <summary>
            /// 数据源
            /// </summary>
            public string DataSource { get; set; }
            /// <summary>
            /// 播放路径
            /// </summary>
            public string PlayPath { get; set; }
            /// <summary>
            /// 图片路径
            /// </summary>
            public string ImgPath { get; set; }
            /// <summary>
            /// 文件Hash码
            /// </summary>
            public string FileHash { get; set; }
            /// <summary>
            /// 扩展名
            /// </summary>
            public string ExtName { get; set; }
            /// <summary>
            /// 歌词
            /// </summary>
            public string Lyrics { get; set; }
        }
        /// <summary>
        /// Static, not readonly and unsynchronized, so all callers share the same list and may
        /// modify or reassign it.
        /// </summary>
        public static List<DataBindMod> bindData = new List<DataBindMod>();


        /// <summary>
        /// Returns a play address for dbm; dbm itself must not be null, because DataSource is read
        /// without a check.
        /// </summary>
        public static String getPlayePath(DataBindMod dbm)
        {
            if (dbm.DataSource != null)
            {
                switch (dbm.DataSource)
                {
                    // Filename and Vkey are inserted as they stand with no escaping; a null value
                    // becomes an empty segment of the interpolated string.
                    case "QQ音乐": return $"http://dl.stream.qqmusic.qq.com/{ dbm.Filename}?vkey={dbm.Vkey}&guid=8104318069&uin=&fromtag=66";
                    case "酷狗音乐": return dbm.PlayPath;
                }
            }
            // Reached when DataSource is null or matches neither case; the "酷狗音乐" branch can still
            // return null if PlayPath was never set.
            return "";
        }

        public static String getImagePath(DataBindMod dbm)
        {
            if (dbm.DataSource != null)
            {
                switch (dbm.DataSource)
                {
                    case "QQ音乐":
                        // Img_mid is appended after a fixed prefix, so Img_mid "abc" gives an
                        // image name ending in "M000abc.jpg".
                        return $"https://y.gtimg.cn/music/photo_new/T002R300x300M000{dbm.Img_mid}.jpg?max_age=2592000";
                    case "酷狗音乐": return dbm.ImgPath;
                }
            }
            // Same fallback as getPlayePath: empty for a null or unmatched source.
            return "";
        }

    }
}
