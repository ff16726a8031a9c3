namespace WebOA
{
    /// <summary>Pager helpers of the OA lists (Lore/Adm/List).</summary>
    public static class CommonHelper
    {
        /// <summary>Pages to show: the grid's page count, at least 1.</summary>
        public static int GetPageCount(int pageCount)
        {
            return pageCount < 1 ? 1 : pageCount;
        }

        /// <summary>The number the text holds; 0 when it holds none.</summary>
        public static int ToInt32(string value)
        {
            int n;
            int.TryParse(value, out n);
            return n;
        }
    }
}
