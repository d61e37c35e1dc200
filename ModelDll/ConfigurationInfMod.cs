/*
 * Serializable settings record: downFile, a download thread count and two author-related save
 * flags.
 */
using System;

namespace ModelDll
{
    [Serializable]
    public class ConfigurationInfMod
    {
        public string downFile;
        public int stb_threadNum;// 下载任务线程数量
        public bool scb_author_name;//保存名称是否包含作者
        public bool scb_author;//保存目录下作者分类
    }
}
