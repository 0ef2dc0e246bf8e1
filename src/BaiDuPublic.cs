/*
 * Plain data holders with no logic: BaiDu carries From and To strings plus a list of Trans_Result
 * entries, and each entry pairs a Src string with a Dst string.
 */
using System.Collections.Generic;
using System.Linq;

namespace CustomClassLibrary
{
    public class BaiDu
    {
        private string from;

        public string From
        {
            get { return from; }
            set { from = value; }
        }
        private string to;

        public string To
        {
            get { return to; }
            set { to = value; }
        }
        /// <summary>
        /// Null until assigned; nothing here creates the list, so code that adds entries must set
        /// it first.
        /// </summary>
        private List<Trans_Result> trans_results;

        public List<Trans_Result> Trans_results
        {
            get { return trans_results; }
            set { trans_results = value; }
        }

    }
    public class Trans_Result
    {
        public Trans_Result()
        { }
        private string src;

        public string Src
        {
            get { return src; }
            set { src = value; }
        }
        private string dst;

        public string Dst
        {
            get { return dst; }
            set { dst = value; }
        }
    }
}
