/*
 * Holds app-wide constant strings and one delegate type: version and display name, contact
 * entries, page addresses opened by the app, an image folder name, and three endpoints for check,
 * list and visit requests, so callers share one source for them.
 */
namespace MCTao
{
    class Global
    {
        public const string VERSION = "1.0.1";
        public const string NAME = "跌破底价淘便宜";
        public const string QQ = "100000001";
        public const string JIUKUAIYOU = "http://tb.deals.example/";
        public const string QQCONTACT = "http://wpa.qq.com/msgrd?uin=100000001";

        public const string MAOCHAOURL = "https://s.click.taobao.com/t?e=YOUR_AFFILIATE_TOKEN_MAOCHAO";
        public const string YIFENQIANG = "https://s.click.taobao.com/t?e=YOUR_AFFILIATE_TOKEN_YIFENQIANG";
        public const string YIFENFANPAI = "https://s.click.taobao.com/t?e=YOUR_AFFILIATE_TOKEN_YIFENFANPAI";

        public const string TAOJINBIDUI = "https://taojinbi.taobao.com/half/list.htm";
        public const string YIFENSHIYONG = "https://s.click.taobao.com/t?e=YOUR_AFFILIATE_TOKEN_YIFENSHIYONG";
         
        public const string IMG = "tmcimages";

        /// <summary>
        /// These three endpoints share one host and differ only in their final path segment.
        /// </summary>
        public const string CHECK_URL = "http://api.deals.example/checkmc";
        public const string LIST_URL = "http://api.deals.example/listmc";
        public const string VISIT_URL = "http://api.deals.example/visitmc";
        /// <summary>
        /// Any method taking one string and returning nothing matches this type.
        /// </summary>
        public delegate void CallBack(string str);
    }
}
