/*
 * Carries filter settings as public fields with no logic, so their meaning comes only from the
 * code that reads them.
 */
using System.Collections.Generic;

namespace 四星缩水.bean
{
    /// <summary>
    /// The filter conditions read by NumberFilter. Every list starts empty and every tolerance
    /// range starts at {0, 0}, so a fresh instance keeps all codes; Num和值排除 and Num直选排除 stay
    /// null, which turns their checks off.
    /// </summary>
    public class 条件
    {
        /// <summary>
        /// Field initializers run per instance, so every object gets its own two-slot array, and
        /// changing one object's range never touches another's.
        /// </summary>
        public int[] Num条件容错 = { 0, 0 };
        public int[] Num胆码容错 = { 0, 0 };
        public int[] Num定位容错 = { 0, 0 };

        /// <summary>
        /// Keys 1 to 4 exist from the start, each with its own empty list, so adding to Num胆码[1]
        /// through [4] needs no entry check; any other key is absent.
        /// </summary>
        public Dictionary<int, List<int>> Num胆码 = new Dictionary<int, List<int>>
        {
            { 1, new List<int>() }, { 2, new List<int>() }, { 3, new List<int>() }, { 4, new List<int>() }
        };
        public Dictionary<int, List<int>> Num胆码参数 = new Dictionary<int, List<int>>
        {
            { 1, new List<int>() }, { 2, new List<int>() }, { 3, new List<int>() }, { 4, new List<int>() }
        };
        public bool Num胆码记重 = false;

        public List<int> Num千位 = new List<int>();
        public List<int> Num百位 = new List<int>();
        public List<int> Num十位 = new List<int>();
        public List<int> Num个位 = new List<int>();
        public List<int> Num通码 = new List<int>();
        public List<int> NumAC值 = new List<int>();
        public List<int> Num和值尾 = new List<int>();
        public List<int> Num跨度 = new List<int>();

        public Dictionary<string, string> Num号码质合 = new Dictionary<string, string>();
        public Dictionary<string, string> Num号码奇偶 = new Dictionary<string, string>();
        public Dictionary<string, string> Num号码大小 = new Dictionary<string, string>();
        public Dictionary<string, string> Num号码012路 = new Dictionary<string, string>();
        public Dictionary<string, string> Num号码形态 = new Dictionary<string, string>();
        public Dictionary<string, string> Num特别排除 = new Dictionary<string, string>();

        /// <summary>
        /// Unlike the other collections, these two are not created empty, so code must assign a
        /// list before adding to them.
        /// </summary>
        public List<string> Num和值排除 = null;
        public List<string> Num直选排除 = null;
        public List<string[]> Num垃圾复试 = new List<string[]>();
        public Dictionary<string, string[]> Num号码组合 = new Dictionary<string, string[]>();
    }
}
