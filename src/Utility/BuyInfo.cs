namespace daltavik.Utility
{
    public static class BuyInfo
    {
        /// <summary>
        /// The purchase address. The flag comes from the maker's interface; every caller passes
        /// false and the address is the same.
        /// </summary>
        public static string getBuyNowUrl(bool flag)
        {
            return "http://www.obtarex.example/buy/swf-converter.html#from=" + ParamLists.LinkID;
        }
    }
}
