/*
 * Keeps one shared set of paging state in static fields: TotalNumber turns a record count into
 * page numbers, and the two step methods move the current page within them. All callers share
 * these fields, so TotalNumber should run first.
 */
namespace SelviTix
{
    public class PagingUtil
    {

        /// <summary>
        /// 总记录数
        /// </summary>
        public static int rowNumber = 0;
        /// <summary>
        /// 每页现实记录数
        /// </summary>
        public static int _itemsCount = 20;
        /// <summary>
        /// 总页数
        /// </summary>
        public static int _pageCount = 0;
        public static int _thisPageNum = 0;
        /// <summary>
        /// 当前页
        /// </summary>
        public static int _currentPage = 1;
        /// <summary>
        /// 页链接
        /// </summary>
        public static int[] pageList = null;


        /// <summary>
        /// 计算页码
        /// </summary>
        /// <param name="totalnum">总记录数</param>
        public static void  TotalNumber(int totalnum)
        {
           
                rowNumber = totalnum;
                _itemsCount = 20;
                // The page count is the record count divided by 20, rounded up: 45 records give 2
                // full pages plus a remainder of 5, so 3 pages.
                _pageCount = rowNumber / _itemsCount;
                if (rowNumber % _itemsCount != 0)
                    _pageCount = _pageCount + 1;

                // Holds the numbers 1 through the page count, so zero records give an empty array;
                // the current page is left as it was.
                pageList = new int[_pageCount];

                for (int i = 1; i <= _pageCount; i++)
                {
                    pageList[i - 1] = i;
                }
           
        }

        /// <summary>
        /// 上一页
        /// </summary>
        public static int GetPreviousPage()
        {
            
                _currentPage = _currentPage - 1;
                if (_currentPage <= 0)
                    _currentPage = 1;
            
            return _currentPage;
        }

        /// <summary>
        /// 下一页
        /// </summary>
        public static int GetNextPage()
        {
            
                _currentPage = _currentPage + 1;
                // With zero pages, as before TotalNumber runs, the page becomes 0.
                if (_currentPage >= _pageCount)
                    _currentPage = _pageCount;
            
            return _currentPage;
        }
    }
}
