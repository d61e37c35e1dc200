/*
 * Drives PagingUtil through its static fields. TotalNumber takes an item count, resets the page
 * size to twenty, and fills _pageCount and pageList. The next and previous calls then move
 * _currentPage, clamped to the first and last page.
 */
using SelviTix;
using Xunit;

// Every test that touches PagingUtil's static state stays in this one class.
public class PagingUtilTests
{
    [Fact]
    public void PagesOfTwentyWithALastPageForTheRemainder()
    {
        // A page size of seven is set first to show that TotalNumber overwrites it.
        PagingUtil._itemsCount = 7;
        // Forty-five items split into 20 + 20 + 5, which makes three pages.
        PagingUtil.TotalNumber(45);
        Assert.Equal(20, PagingUtil._itemsCount);
        Assert.Equal(3, PagingUtil._pageCount);
        Assert.Equal(new[] { 1, 2, 3 }, PagingUtil.pageList);
        // Forty divides evenly, so no extra page is added.
        PagingUtil.TotalNumber(40);
        Assert.Equal(new[] { 1, 2 }, PagingUtil.pageList);
        PagingUtil.TotalNumber(0);
        Assert.Equal(0, PagingUtil._pageCount);
        Assert.Empty(PagingUtil.pageList);
    }

    [Fact]
    public void NextAndPreviousClampAtTheEnds()
    {
        PagingUtil.TotalNumber(45);
        PagingUtil._currentPage = 1;
        Assert.Equal(1, PagingUtil.GetPreviousPage());
        Assert.Equal(2, PagingUtil.GetNextPage());
        Assert.Equal(3, PagingUtil.GetNextPage());
        Assert.Equal(3, PagingUtil.GetNextPage());
        Assert.Equal(2, PagingUtil.GetPreviousPage());
        PagingUtil.TotalNumber(0);
        // With no pages, next gives 0.
        Assert.Equal(0, PagingUtil.GetNextPage());
    }
}
