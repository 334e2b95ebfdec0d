/*
 * Loads one lottery's settings from XML nodes and precomputes its table of draw intervals. The
 * interval table is later checked against the clock by CheckTimeInOpenTime and CheckTime. The
 * nested types are mostly plain data holders for shrink and scenario conditions, multiplier
 * schedules, plans, templates and account data. Plan is the one with logic: it builds its issue
 * range by calling CountNextExecpt once per cycle, and it works out its totals from its multiplier
 * list at the current cycle. LoadLotteryConfig must have run before either time check, because
 * both read Lottery; the constructor runs it.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace IntelligentPlanning
{
    /// <summary>
    /// Each instance describes one lottery through its Lottery field; every other type in this file
    /// is nested inside this class.
    /// </summary>
    public class ConfigurationStatus
    {
        public const string keyStr = "ZCB";

        /// <summary>
        /// Nothing in this class assigns or reads these two progress-form references, so they stay
        /// null until some caller sets them.
        /// </summary>
        public FrmProgress PregressHint;
        public FrmProgress MainPregressHint;       

        #region 构造
        /// <summary>
        /// Loads the configuration at once, so a new instance is ready for the time checks without
        /// any further call.
        /// </summary>
        public ConfigurationStatus(string pName)
        {
            LoadLotteryConfig(pName);
        }

        /// <summary>
        /// Replaces Lottery with a fresh LotteryConfig on each call, so calling it again switches
        /// lottery. Code still holding the old LotteryConfig keeps seeing the old data.
        /// GetInterval, Shrink, XmlShrinkNode, XmlPlayNode and CodeList are not set here and keep
        /// their default values.
        /// </summary>
        public void LoadLotteryConfig(string pName)
        {
            Lottery = new LotteryConfig();
            Lottery.Name = pName;
            // The lottery's own node is looked up by its name, while the trend and plan nodes use
            // fixed names shared by every lottery.
            Lottery.XmlLotteryNode = CommFunc.getNode(Lottery.Name);
            Lottery.XmlTrendNode = CommFunc.getNode("Trend");
            Lottery.XmlPlanNode = CommFunc.getNode("Plan");

            // The "as" cast yields null when the node is not an element, and the GetAttribute
            // calls below would then throw a NullReferenceException.
            XmlElement ele = Lottery.XmlLotteryNode as XmlElement;
            Lottery.ID = ele.GetAttribute("ID");
            // Convert.ToInt32 throws a FormatException when an attribute is missing or not
            // numeric, which aborts the whole load.
            Lottery.OpenInterval = Convert.ToInt32(ele.GetAttribute("OpenInterval"));
            Lottery.Expect = Convert.ToInt32(ele.GetAttribute("Expect"));
            Lottery.Code = Convert.ToInt32(ele.GetAttribute("Code"));
            // The pattern must match exactly or ParseExact throws. With a null provider the
            // current culture is used. The date part is kept, so every interval below carries this
            // configured date.
            DateTime beginTime = DateTime.ParseExact(ele.GetAttribute("BeginTime"), "yyyy-MM-dd HH:mm:ss", null);

            Lottery.TimeList = new List<IntervalTime>();
            Lottery.TimeDir = new Dictionary<string, string>();

            int beginYM;
            int count;
            int pInterval;

            // The two branches differ only in the first dictionary key, plus the half-length
            // intervals that apply to ID "TimeSSC" under this branch.
            if (Lottery.Name == "CQSSC")
            {
                beginYM = 24;
                count = 0;
                string endTime;
                IntervalTime tmp;               
                // Builds Expect - 1 intervals. For example, Expect 120 gives count 0 to 118, which
                // is 119 entries. An Expect of 1 or less builds none and leaves TimeList empty.
                while (count < Lottery.Expect - 1)
                {
                    pInterval = Lottery.OpenInterval;
                    // From the 73rd interval on (count 72 and up), the step is halved by integer
                    // division, so an OpenInterval of 5 gives 2 minutes, not 2.5.
                    if (Lottery.ID == "TimeSSC" && count > 71)
                    {
                        pInterval = Lottery.OpenInterval / 2;
                    }
                    // Both ends are stored as 14-digit yyyyMMddHHmmss strings, the same pattern
                    // CheckTimeInOpenTime parses back, so the two must stay in step.
                    endTime = beginTime.AddMinutes(pInterval).ToString("yyyyMMddHHmmss");
                    tmp = new IntervalTime(beginTime.ToString("yyyyMMddHHmmss"), endTime);
                    Lottery.TimeList.Add(tmp);
                    // Each interval starts where the previous one ended. With a start of 10:00 and
                    // a 10-minute step, the intervals are 10:00–10:10, then 10:10–10:20, and so
                    // on.
                    beginTime = beginTime.AddMinutes(pInterval);
                    // Keys are zero-padded to three digits: 24 becomes "024". In this branch, 119
                    // intervals run from "024" to "142". PadLeft never truncates, so a fourth
                    // digit would stay.
                    Lottery.TimeDir[beginYM.ToString().PadLeft(3, '0')] = tmp.beginOpenTime;
                    beginYM++;
                    count++;
                }
            }
            else
            {
                // Keys here start at "001". With 119 intervals they run to "119", and each key
                // maps to the begin time of its interval.
                beginYM = 1;
                count = 0;
                string endTime;
                IntervalTime tmp;              
                while (count < Lottery.Expect - 1)
                {
                    pInterval = Lottery.OpenInterval;
                    endTime = beginTime.AddMinutes(pInterval).ToString("yyyyMMddHHmmss");
                    tmp = new IntervalTime(beginTime.ToString("yyyyMMddHHmmss"), endTime);
                    Lottery.TimeList.Add(tmp);
                    beginTime = beginTime.AddMinutes(pInterval);
                    Lottery.TimeDir[beginYM.ToString().PadLeft(3,'0')] = tmp.beginOpenTime;
                    beginYM++;
                    count++;
                }
            }
           
        }

        #endregion

        #region 收缩条件

        #region 收缩条件组
        /// <summary>
        /// Holds one shrink-condition row as public fields with no behaviour. Type takes a
        /// CountType, and the Parameter2/Parameter3 flags each pair with an int expect and a string
        /// count.
        /// </summary>
        public class ShrinkRow
        {
            public string Name;
            public bool Select;
            public int Template;
            public string TemplateCount;
            public string Expect;
            public string ExpectCount;
            public string Formula;
            public string FormulaCount;
            public CountType Type;
            public bool Locate;
            public bool Parameter1;
            public string Parameter1Count;
            public bool Parameter2;
            public int Parameter2Expect;
            public string Parameter2Count;
            public bool Parameter3;
            public bool Parameter3A;
            public int Parameter3Expect;
            public string Parameter3Count;
            public bool Keep;
        }
        #endregion

        #region 场景条件
        /// <summary>
        /// Holds one scenario-condition row as public fields. SortOrder and Type take the SortType
        /// and SelectType enums declared below.
        /// </summary>
        public class ScenarionRow
        {
            public string Name;
            public bool Select;
            public string Count;
            public string Location;
            public string LocationCount;
            public SortType SortOrder;
            public SelectType Type;
            public int TypeExpect;
            public string RefParameter1Count;
            public bool RefParameter2;
            public bool RefParameter3;

            public bool Parameter1;
            public string Parameter1Count;
            public bool Parameter2;
            public int Parameter2Expect;
            public string Parameter2Count;
            public bool Parameter3;
            public bool Parameter3A;
            public int Parameter3Expect;
            public string Parameter3Count;
            public bool Keep;
        }
        #endregion

        #region 分享设置
        /// <summary>
        /// Only path gets an initial value. The other strings stay null and the flags stay false
        /// until assigned.
        /// </summary>
        public class ShareConvert
        {
            public string path;
            public bool Scenarion1;
            public bool Scenarion2;
            public string Multiple1;
            public string Multiple2;
            /// <summary>
            /// Sets path to an empty string so callers can use it without a null check.
            /// </summary>
            public ShareConvert()
            {
                path = "";
            }
        }
        #endregion

        #region 条件排序方式
        /// <summary>
        /// Used by ScenarionRow.SortOrder and as the key type of SortTypeDic.
        /// </summary>
        public enum SortType
        {
            /// <summary>
            ///  无
            /// </summary>
            None,
            /// <summary>
            ///   正序
            /// </summary>
            Ascending,
            /// <summary>
            ///   反序
            /// </summary>
            Descending
        }
        #endregion

        #region 条件历史选号方式
        /// <summary>
        /// Used by ScenarionRow.Type and as the key type of SelectTypeDic.
        /// </summary>
        public enum SelectType
        {
            None,
            /// <summary>
            ///   重连
            /// </summary>
            ZhongLian,
            /// <summary>
            ///   拐连
            /// </summary>
            GuaLian
        }
        #endregion

        #region 计数类型
        /// <summary>
        /// Used by ShrinkRow.Type.
        /// </summary>
        public enum CountType
        {
            /// <summary>
            ///   加减
            /// </summary>
            AddSub,
            /// <summary>
            ///   与
            /// </summary>
            And
        }
        #endregion

        #region 两面盘类型
        public enum CombinaType
        {
            ZX3,
            PX3,
            ZX2,
            PX2
        }
        #endregion

        #endregion

        #region 彩种

        #region 字典
        /// <summary>
        /// These are static, so one pair of dictionaries is shared by every instance. Nothing in
        /// this class fills them, so they are null until assigned elsewhere.
        /// </summary>
        public static Dictionary<SortType, string> SortTypeDic;
        public static Dictionary<SelectType, string> SelectTypeDic;
        #endregion

        /// <summary>
        /// The Plan constructor branches on this value to choose how the number list is joined into
        /// Plan.Value.
        /// </summary>
        public enum LotteryClass
        {
            GPSSC,
            GP11X5
        }

        public enum LotteryType
        {
            CQSSC,
            JXSSC,
            TJSSC,
            XJSSC,
            SD11X5,
            GD11X5,
            CQ11X5
        }
        #endregion

        #region 彩种信息类

        #region 当前彩种信息

        #region 当前彩种类
        /// <summary>
        /// Set by LoadLotteryConfig. CheckTimeInOpenTime and CheckTime dereference it, so it must
        /// be loaded first.
        /// </summary>
        public LotteryConfig Lottery;

        #endregion

        #region 彩种配置类
        /// <summary>
        /// Holds one lottery's settings. LoadLotteryConfig fills the ID, interval, expect, code,
        /// XML nodes and the two time tables.
        /// </summary>
        public class LotteryConfig
        {
            public string Name;
            /// <summary>
            ///   彩种简码
            /// </summary>
            public string ID;
            /// <summary>
            /// 编码
            /// </summary>
            public int Code;
            /// <summary>
            ///  开奖时间 - 分钟
            /// </summary>
            public int OpenInterval;
            /// <summary>
            /// 取期时间 - 秒
            /// </summary>
            public int GetInterval;
            /// <summary>
            ///   期数
            /// </summary>
            public int Expect;

            /// <summary>
            ///  当前彩种xml结点
            /// </summary>
            public XmlNode XmlLotteryNode;

            #region 收缩配置
            /// <summary>
            /// LoadLotteryConfig does not set the shrink node or Shrink, so both stay null until
            /// assigned elsewhere.
            /// </summary>
            public System.Xml.XmlNode XmlShrinkNode;
            public ShrinkConfig Shrink;
            #endregion

            #region 自定义玩法配置

            public XmlNode XmlPlayNode;

            #endregion

            #region 彩种号码范围
            /// <summary>
            /// Stays null after LoadLotteryConfig, because nothing shown here creates the list.
            /// </summary>
            public List<int> CodeList;
            #endregion

            #region 走势配置
            public XmlNode XmlTrendNode;
            #endregion

            #region 计划配置
            public XmlNode XmlPlanNode;
            #endregion

            #region 开奖时间表
            /// <summary>
            /// Holds the intervals in order. CheckTimeInOpenTime scans it front to back and uses
            /// entry 0 as the fallback.
            /// </summary>
            public List<IntervalTime> TimeList;
            #endregion

            #region 期数对应时间字典
            /// <summary>
            /// Maps each three-digit key to the begin-time string of the matching interval in
            /// TimeList.
            /// </summary>
            public Dictionary<string, string> TimeDir;
            #endregion
        }
        #endregion

        #region 段时间期
        /// <summary>
        /// Holds one draw interval as a pair of yyyyMMddHHmmss strings, not DateTime values, so
        /// every comparison has to parse them first.
        /// </summary>
        public class IntervalTime
        {
            public string beginOpenTime;
            public string endOpenTime;

            /// <summary>
            /// Starts false in the constructor; nothing in this class changes it.
            /// </summary>
            public bool DownLoadOk;
            public IntervalTime(string pTime1, string pTime2)
            {
                DownLoadOk = false;
                beginOpenTime = pTime1;
                endOpenTime = pTime2;
            }
        }
        #endregion

        #region 开奖数据类
        /// <summary>
        /// Holds one draw result as three strings, with no parsing or validation.
        /// </summary>
        public class OpenData
        {
            public string Expect;
            public string Code;
            public string Time;

        }
        #endregion

        #region 模板结果类
        /// <summary>
        /// Holds one template result as three strings: expect, code and return.
        /// </summary>
        public class TemplateReturn
        {
            public string Expect;
            public string Code;
            public string Return;
        }
        #endregion

        #region 收缩配置类
        /// <summary>
        /// A new instance has an empty SelectKeyList and Keep set to true, while paramterList stays
        /// null until assigned.
        /// </summary>
        public class ShrinkConfig
        {
            public string Name;
            /// <summary>
            ///   彩种简码
            /// </summary>
            public string ID;
            /// <summary>
            ///   提示关键字
            /// </summary>
            public string HintKey;
            /// <summary>
            ///   提示关键字值
            /// </summary>
            public string HintValue;

            /// <summary>
            ///   胆码
            /// </summary>
            public string DanMa;

            /// <summary>
            ///  参数值
            /// </summary>
            public List<ParamterClass> paramterList;

            public List<string> SelectKeyList;

            public bool Keep;

            /// <summary>
            /// Creating SelectKeyList here lets callers Add to it straight away. Keep starts as
            /// true, not the default false.
            /// </summary>
            public ShrinkConfig()
            {
                SelectKeyList = new List<string>();
                Keep = true;
            }
        }
        #endregion

        #region 参数类
        /// <summary>
        /// Holds one checkable key/value parameter.
        /// </summary>
        public class ParamterClass
        {
            public bool Check;
            public string Key;
            public string Value;
            /// <summary>
            /// Starts unchecked, with an empty Key and a fixed Chinese default Value.
            /// </summary>
            public ParamterClass()
            {
                Check = false;
                Key = "";
                Value = "上传比例";
            }
        }
        #endregion

        #endregion

        #endregion


        #region 计算盘强限制时间
        /// <summary>
        ///  计算盘强限制时间
        /// </summary>
        /// <returns>Hour:Minute:Seconds</returns>
        public string CheckTimeInOpenTime()
        {
            // An empty string serves as the "no interval matched" marker that the fallback below
            // tests for.
            string returnStr = "";
            DateTime currentTime = DateTime.Now;

            // Returns on the first interval that contains the current time. Because intervals are
            // consecutive, at most one can match, apart from the exact boundaries.
            foreach (IntervalTime item in Lottery.TimeList)
            {
                DateTime itemBeginTime = DateTime.ParseExact(item.beginOpenTime, "yyyyMMddHHmmss", null);
                DateTime itemEndTime = DateTime.ParseExact(item.endOpenTime, "yyyyMMddHHmmss", null);
                // Both comparisons are strict, so a time exactly on a begin or end instant matches
                // no interval and falls through to the fallback.
                if (currentTime > itemBeginTime && currentTime < itemEndTime)
                {
                    TimeSpan ts = itemEndTime - currentTime;
                    // The parts are not zero-padded. Four minutes seven seconds comes out as
                    // "0:4:7", and any whole days in the span are dropped.
                    returnStr = ts.Hours + ":" + ts.Minutes + ":" + ts.Seconds;
                    break;
                }
            }
            // Outside every interval, this counts down to the first interval's begin time instead.
            // An empty TimeList makes the index access throw ArgumentOutOfRangeException.
            if (returnStr == "")
            {
                DateTime itemEndTime = DateTime.ParseExact(Lottery.TimeList[0].beginOpenTime, "yyyyMMddHHmmss", null);
                // When that begin time has already passed, one day is added once. The result is
                // the gap to that shifted time, not to the next matching clock time.
                if (itemEndTime < currentTime) itemEndTime = itemEndTime.AddDays(1);
                TimeSpan ts = itemEndTime - currentTime;
                returnStr = ts.Hours + ":" + ts.Minutes + ":" + ts.Seconds;
            }
            return returnStr;
        }
        #endregion

        #region 计算是否在检查运行的时间局内
        /// <summary>
        ///  计算当前时间是否在运行时间内
        /// </summary>
        public bool CheckTime()
        {
            // Re-reads BeginTime and EndTime from the XML on each call rather than using TimeList.
            // A missing or badly formatted attribute makes ParseExact throw.
            bool status = false;

            DateTime currentTime = DateTime.Now;
            XmlElement ele = Lottery.XmlLotteryNode as XmlElement;
            DateTime BeginTime = DateTime.ParseExact(ele.GetAttribute("BeginTime"), "yyyy-MM-dd HH:mm:ss", null);
            DateTime EndTime = DateTime.ParseExact(ele.GetAttribute("EndTime"), "yyyy-MM-dd HH:mm:ss", null);
            // Both bounds are exclusive, and the full parsed date and time are compared against
            // now, not only the time of day.
            if (currentTime > BeginTime && currentTime < EndTime)
            {
                status = true;
            }
            return status;
        }
        #endregion

        #region 共享计算方案信息
    /// <summary>
    /// Holds one row of a multiplier schedule: the issue, its multiplier, and that issue's input,
    /// return and gain figures.
    /// </summary>
    public class TimesData
    {
        #region 倍数数据
        ///<summary>
        /// 期数
        /// </summary>        
        public int Expect; 
        ///<summary>
        /// 倍数
        /// </summary>
        public int Times;
        /// <summary>
        ///   单期计算回报
        /// </summary>
        public double Output;

        /// <summary>
        ///  累计奖金
        /// </summary>
        public double TotalOutput;

        /// <summary>
        ///   投入
        /// </summary>
        public double Input;
        /// <summary>
        ///   单期计算盈亏
        /// </summary>
        public double Gain;
        ///<summary>
        /// 盈利比例
        /// </summary>
        public double GainRatio;

        /// <summary>
        /// TotalOutput already defaults to 0; the other fields keep their defaults too.
        /// </summary>
        public TimesData()
        {
            TotalOutput = 0;
        }
        #endregion
    }

    /// <summary>
    /// Groups the inputs for a multiplier calculation. Type selects which of the GainRatio, GainFix
    /// or SumBegin/SumStep parameters applies, and the results go into times.
    /// </summary>
    public class TimesCount
    {
        #region 倍数相关参数
        /// <summary>
        ///  盘强周期
        /// </summary>
        public int Cycle;

        /// <summary>
        ///  投注号码组
        /// </summary>
        public int Number;

        /// <summary>
        ///  单注投入
        /// </summary>
        public double Money;

        /// <summary>
        ///  计奖模式
        /// </summary>
        public double Mode;

        /// <summary>
        ///  盈利比例
        /// </summary>
        public double GainRatio;

        /// <summary>
        ///  保本盈利比例
        /// </summary>
        public double GainFix;

        /// <summary>
        ///  起始和值
        /// </summary>
        public double SumBegin;

        /// <summary>
        ///  和值增量
        /// </summary>
        public double SumStep;

        /// <summary>
        ///  累计奖金
        /// </summary>
        public double TotalOutput;

        /// <summary>
        /// Stored next to TypeString, and the class does not keep the two in step.
        /// </summary>
        public TimesType Type;

        public string TypeString;

        #endregion
 
        #region 倍数集合
        public List<int> times;

        #endregion

        #region 构造
        /// <summary>
        /// Creates an empty times list so results can be appended straight away.
        /// </summary>
        public TimesCount()
        {
            TotalOutput = 0;
            times = new List<int>();
        }
        #endregion

    }

    /// <summary>
    ///  倍数计算类型
    /// </summary>
    public enum TimesType
    {
        /// <summary>
        /// These names match the TimesCount parameter groups: GainRatio, GainFix, the Sum start and
        /// step, and Free.
        /// </summary>
        GainRatio,
        GainFix,
        Sum,
        Free
    }
    #endregion

        #region 本地计算方案信息
    #region 索引类
        /// <summary>
        /// Pairs a name with an integer index list parsed from text.
        /// </summary>
        public class TypeIndex
        {
            #region 变量
            public string Name;            
            /// <summary>
            ///     索引集
            /// </summary>
            public List<int> IndexList;
            #endregion

            #region 构造
            /// <summary>
            /// pIndex is passed to CommFunc.SplitInt with "," as the separator, and the list it
            /// returns becomes IndexList.
            /// </summary>
            public TypeIndex(string pName,string pIndex)
            {
                Name= pName;
                IndexList = CommFunc.SplitInt(pIndex,",");
            }
            #endregion
        }
    #endregion
    #region 方案信息
    /// <summary>
    /// Describes one betting plan. The first constructor builds a new plan from live inputs; the
    /// second rebuilds one from stored strings and leaves the list fields empty.
    /// </summary>
    public class Plan
    {
        #region 参数
        ///<summary>
        /// GUID键值
        /// </summary>
        public string ID;

        /// <summary>
        /// Set to a fresh GUID by the new-plan constructor and copied from iID by the restoring
        /// constructor.
        /// </summary>
        public string InfoID;

        /// <summary>
        ///   加入时间
        /// </summary>
        public DateTime UploadTime;

        #region 彩种
        /// <summary>
        ///   彩种
        /// </summary>
        public string Lottery;
        #endregion

        #region 玩法
        /// <summary>
        /// 玩法
        /// </summary>
        public string Play;
        /// <summary>
        /// 玩法测试字符串
        /// </summary>
        public string Index;
        /// <summary>
        /// 玩法索引组
        /// </summary>
        public List<List<int>> IndexList;

        /// <summary>
        /// AlreadLottery reads this as a win when it is greater than 0, and TotalMode multiplies by
        /// it.
        /// </summary>
        public int IndexWin;


        /// <summary>
        /// For "直选复式", the constructor counts the characters of the first entry instead of counting
        /// entries.
        /// </summary>
        public List<string> NumberList;
        #endregion

        #region 期数
        /// <summary>
        /// 当前期数
        /// </summary>
        public string BeginExpect;

        /// <summary>
        /// 结束期数
        /// </summary>
        public string EndExpect;
        #endregion

        #region 倍数
        ///<summary>
        /// 倍数
        /// </summary>
        public string Times;
        /// <summary>
        /// 倍数集合
        /// </summary>
        public List<int> TimesList;

        /// <summary>
        /// 倍数类型
        /// </summary>
        public string TimesType;
        #endregion

        #region 投注

        #region 投注
        ///<summary>
        /// 投注
        /// </summary>
        public int Number;
        #endregion

        #region 投注周期
        /// <summary>
        /// 投注周期
        /// </summary>
        public int Cycle;

        /// <summary>
        /// 当前盘强
        /// </summary>
        public int CurrentCycle;
        #endregion

        #region 投入
        /// <summary>
        ///   投入
        /// </summary>
        public double Money;

        /// <summary>
        /// 期数投入
        /// </summary>
        public string WaitLottery
        {
            get
            {
                // Shows the 1-based CurrentCycle inside the betting label.
                return string.Format("第【{0}】期投注", CurrentCycle);
            }
        }

        /// <summary>
        /// 期数投入
        /// </summary>
        public string AlreadLottery
        {
            get
            {
                // Any IndexWin of 0 or below produces the loss label.
                if (IndexWin > 0)
                {
                    return string.Format("第【{0}】期盈利", CurrentCycle);
                }
                else
                {
                    return string.Format("第【{0}】期亏损", CurrentCycle);
                }                
            } 
        }

        /// <summary>
        /// 是否盈利
        /// </summary>
        /// <returns></returns>
        public bool CheckPlanIsWIn()
        {            
            // Plain substring test on State. A null State would throw, but both constructors set
            // it.
            return State.Contains("盈利");
        }

        /// <summary>
        /// 是否在等待
        /// </summary>
        /// <returns></returns>
        public bool CheckPlanIsWait()
        {
            // The initial State "未投注" satisfies neither this check nor CheckPlanIsWIn.
            return State.Contains("等待开奖");
        }
        /// <summary>
        /// 视图倍数
        /// </summary>
        public string ViweTimes
        {
            get
            {
                // Returns the text before the first '-' in Times, which is the joined multiplier
                // list the new-plan constructor puts in front of the type.
                return Times.Split('-')[0];
            }
        }
        /// <summary>
        ///   总投入
        /// </summary>
        public double TotalMoney
        {
            // CurrentCycle is 1-based. With Money 2, Number 5, three index groups and a cycle-2
            // multiplier of 4, the total is 2 × 5 × 3 × 4 = 120. A plan rebuilt by the string
            // constructor has an empty TimesList, so this throws until the list is filled.
            get { return Money * Number * IndexList.Count * TimesList[CurrentCycle - 1]; }
        }

        #endregion

        #region 模式
        /// <summary>
        ///   模式
        /// </summary>
        public double Mode;
        /// <summary>
        ///   总盈利
        /// </summary>
        public double TotalMode
        {
            get
            {
                // Uses the same 1-based multiplier lookup as TotalMoney. With Mode 19.5, IndexWin
                // 2 and multiplier 4 it gives 156.
                return Mode*IndexWin*TimesList[CurrentCycle-1];
            }
        }
        #endregion


        #endregion

        #region 盈亏


        #region 奖金
        /// <summary>
        ///   奖金
        /// </summary>
        public double Output;
        #endregion

        #region 盈亏
        /// <summary>
        ///   盈亏
        /// </summary>
        public double Gain;
        #endregion

        #endregion

        #region 状态
        /// <summary>
        /// 状态
        /// </summary>
        public string State;
        #endregion

        
        #region 参考值

        #region 号码
        /// <summary>
        /// 号码
        /// </summary>
        public string Value;
        #endregion        

        #region 折扣度
        /// <summary>
        /// 折扣度
        /// </summary>
        public int Share;
        #endregion

        #region 中奖
        /// <summary>
        /// 中奖位置
        /// </summary>
        public string PrizePostion;
        #endregion

        #endregion

        #region 模板
        /// <summary>
        /// 模板信息
        /// </summary>
        public Template TemplateInfo;
        #endregion

        #region 视图显示参数

        #region 预设盈亏
        /// <summary>
        /// 预设盈亏
        /// </summary>
        public double ViewGain;
        #endregion

        #region 视图状态
        /// <summary>
        /// 视图状态
        /// </summary>
        public string ViewState;
        #endregion

        #region 视图期数
        /// <summary>
        /// 视图期数
        /// </summary>
        public string ViewExpect
        {
            get
            {               
                // Keeps the last three characters of each issue, or two when the global lottery ID
                // is "TimeSSC". For example, issues ending 024 and 026 show as "024-026" or
                // "24-26".
                int returnRight = 3;
                if (AppInfo.Current.Lottery.ID == "TimeSSC")
                {
                    returnRight = 2;
                }
                // Strings.Right returns the whole string when it is shorter than the requested
                // length.
                return String.Format("{0}-{1}", Strings.Right(BeginExpect, returnRight), Strings.Right(EndExpect, returnRight));
            }            
        }
        #endregion

        #region 视图玩法
        /// <summary>
        /// 视图玩法
        /// </summary>
        public string ViewPlay
        {
            get
            {
                string returnStr = "";
                // The label depends only on CommFunc.CheckPlayIsMass(Play).
                if(CommFunc.CheckPlayIsMass(Play))
                    returnStr = "[胆拖]";
                else
                    returnStr = "[普通]";
                // Formatting with "{0}" leaves the label unchanged.
                returnStr = string.Format("{0}", returnStr);
                return returnStr;
            }            
        }
        #endregion

        #endregion

        #endregion

        #region 构造函数

        #region 新建
        /// <summary>
        /// Sets up a new plan at cycle 1 with zero gain and State "未投注". It then derives Number,
        /// Value and the issue range from the arguments.
        /// </summary>
        public Plan(string pID,string pLottery,string pPlay,string pIndex,List<List<int>> pIndexList,string pExpect
            ,List<int> pTimesList,string pTimeType,List<string> pNumberList, int pCycle,double pMoney,double pMode
            , Template pTemplateInfo, LotteryClass pLotteryClass, int share)
        {
            IndexList = new List<List<int>>();
            NumberList = new List<string>();
            TimesList = new List<int>();

            ID = pID;
            // The "N" format gives 32 hex digits with no hyphens.
            InfoID = Guid.NewGuid().ToString("N");
            UploadTime = DateAndTime.Now;
            Lottery = pLottery;
            Play = pPlay;
            Index = pIndex;
            // The caller's lists are stored by reference, replacing the empty ones created above.
            // Later changes the caller makes to them show up in this plan.
            IndexList = pIndexList;
            TimesList = pTimesList;
            // Times joins the multiplier list and the type with a '-', so ViweTimes can split the
            // list back out.
            Times = CommFunc.Join(pTimesList, ",") + "-" + pTimeType;
            this.TimesType = pTimeType;
            NumberList = pNumberList;
            Cycle = pCycle;
            Money = pMoney;
            Mode = pMode;
            TemplateInfo = pTemplateInfo;            
            CurrentCycle = 1;
            Gain = 0;
            State = "未投注";
            Share = share;

            #region 计算号码个数
            // An empty NumberList makes either branch below throw on the first entry or produce 0.
            if (Play == "直选复式") /// 处理个位，百位，十位存在空位的号码个数问题
            {
                // Commas and surrounding spaces are dropped before counting: "1,2,3" becomes
                // "123", which gives 3.
                Number = NumberList[0].Replace(",", "").Trim().Length;
            }
            else
            {
                Number = NumberList.Count;
            }
            #endregion

            #region 转换号码显示

            // Value stays null if pLotteryClass is neither listed class.
            if (pLotteryClass == LotteryClass.GPSSC) /// 时时彩玩法
            {
                // Plays whose name contains "大小单双" are joined with a single underscore; all other
                // plays use CommFunc.Join with a double underscore.
                if (Play.IndexOf("大小单双") > -1) /// 大小类玩法，不需要下划线
                {
                    Value = string.Join("_", NumberList.ToArray());
                }
                else /// 号码类玩法，加下划线
                {
                    Value = CommFunc.Join(NumberList, "__");
                }
            }
            else if (pLotteryClass == LotteryClass.GP11X5) /// 11选5玩法
            {
                // Eleven-choose-five numbers are joined with a single space.
                Value = CommFunc.Join(NumberList, " ");
            }
            #endregion


            #region 计算期数
            // Advances pExpect once per cycle, so BeginExpect is the issue after pExpect. If
            // pExpect ends 023 and Cycle is 3, the range is 024 to 026.
            List<string> expectList = new List<string>();
            for (int i = 0; i < Cycle; i++)
            {
                pExpect = CountNextExecpt(pExpect);
                expectList.Add(pExpect);
            }
            // A Cycle of 0 or less leaves expectList empty, and this index access throws.
            BeginExpect = expectList[0];
            EndExpect = expectList[expectList.Count - 1];
            #endregion
        }
        #endregion

        #region 构造
        /// <summary>
        /// Rebuilds a stored plan from strings. IndexList, NumberList and TimesList stay empty and
        /// TemplateInfo stays null, and UploadTime is set to the current time rather than restored.
        /// </summary>
        public Plan(string pID, string pLottery, string pPlay, string pIndex
            , string pBeginExpect, string pEndExpect, string pTimes
            , string pNumber, string pCycle, string pCurrentCycle
            , string pOutput, string pGain, string pMode, string pState, string pValue,string iID,string PPrizePostion)
        {
            IndexList = new List<List<int>>();
            NumberList = new List<string>();
            TimesList = new List<int>();

            ID = pID;
            UploadTime = DateAndTime.Now;
            Lottery = pLottery;
            Play = pPlay;
            Index = pIndex;
            BeginExpect = pBeginExpect;
            EndExpect = pEndExpect;
            Times = pTimes;
            Number = Convert.ToInt32(pNumber);
            Cycle = Convert.ToInt32(pCycle);
            CurrentCycle = Convert.ToInt32(pCurrentCycle);
            Output = Convert.ToDouble(pOutput);
            Gain = Convert.ToDouble(pGain);
            Mode = Convert.ToDouble(pMode);
            State = pState;
            Value = pValue;
            InfoID = iID;
            PrizePostion = PPrizePostion;  
        }
        #endregion

        #endregion

        #region 计算下一期
        /// <summary>
        /// Reads the first six characters as yyMMdd, with the year taken as 20yy, and the rest as
        /// the issue number. It returns the following issue, keeping the same length.
        /// </summary>
        public string CountNextExecpt(string pExpect)
        {
            string execpt = "";
            
            // A string shorter than seven characters, or a date that does not exist, makes
            // Substring or the DateTime constructor throw.
            DateTime yearMonthDay = new DateTime(
                Convert.ToInt32("20" + pExpect.Substring(0, 2)),
                Convert.ToInt32(pExpect.Substring(2, 2)),
                Convert.ToInt32(pExpect.Substring(4, 2)));
            // The issue width is taken from the input. "023" stays three digits and becomes "024".
            int expectLength = pExpect.Length - 6;
            int expectNum = Convert.ToInt32(pExpect.Substring(6, expectLength));
            int nextExpectNum = expectNum+1;
            // Compares against AppInfo.Current.Lottery.Expect, not this plan's own data. Only the
            // exact value Expect + 1 rolls over, so with Expect 120, issue 120 becomes 001 of the
            // next day.
            if (nextExpectNum == AppInfo.Current.Lottery.Expect + 1)
            {
                yearMonthDay = yearMonthDay.AddDays(1);
                nextExpectNum = 1;
            }
            // The date is written back as yyMMdd and the issue is left-padded to its original
            // width.
            execpt = yearMonthDay.ToString("yyMMdd")+ nextExpectNum.ToString().PadLeft(expectLength,'0');
            return execpt;
        }
        #endregion
    }
    #endregion

    #region 计算方案金额
    /// <summary>
    /// Holds one row of plan money figures, already formatted as strings for display.
    /// </summary>
    public class PlanMoney
    {
        #region 变量
        /// <summary>
        /// 当前期数
        /// </summary>
        public string Expect;
        /// <summary>
        ///   当前投入
        /// </summary>
        public string Money;

        /// <summary>
        ///   累计投入
        /// </summary>
        public string TotalMoney;
        /// <summary>
        ///   当前
        /// </summary>
        public string Gain;

        /// <summary>
        ///   累计盈亏
        /// </summary>
        public string TotalGain;
        /// <summary>
        ///   盈利比
        /// </summary>
        public string Rate;
        #endregion
    }
    #endregion

    #region 计算方案

    #region 计算单元
    /// <summary>
    /// Keeps the working state of one plan calculation: the index groups, the multiplier rows, the
    /// plan lists, and the running gain and output totals.
    /// </summary>
    public class CodeType
    {
        #region 变量


        #region 计划参数
        #region 注数索引组
        /// <summary>
        /// 投注注索引组
        /// </summary>
        public Dictionary<string, TypeIndex> TypeIndexDic;

        #endregion

        #region 注数单标记
        /// <summary>
        /// 是否生成注数单
        /// </summary>
        public bool PlanRun;
        #endregion
        #region 计划字符
        /// <summary>
        ///   计划字符
        /// </summary>
        public string PlanString;
        #endregion

        #region 计划字符
        /// <summary>
        ///   最后方案是否改变
        /// </summary>
        public string PlanRefresh;
        #endregion

        #region 计划总盈利
        public double PlanTotalGain;
        #endregion

        #region 计划总投入
        public double PlanTotalOutput;
        #endregion
        #endregion

        #region 倍数列表
        public List<TimesData> TimesList;
        #endregion

        #region 计划方案
        /// <summary>
        /// 计划方案
        /// </summary>
        public List<Plan> PlanViewList;
        /// <summary>
        ///   实际保存方案组
        /// </summary>
        public List<Plan> PlanList;

        /// <summary>
        ///   空计划单
        /// </summary>

        public List<Plan> HistoryPlanTextList;
        #endregion

        #region 中奖
        /// <summary>
        /// 最后一注中奖期
        /// </summary>
        public int PlanWin;
        #endregion

        #region 方案信息
        public Plan PlanInfo;
        #endregion
        #endregion

        #region 基础结果集
        /// <summary>
        /// Lists and counters start empty or at zero, and PlanRefresh starts as "新增".
        /// </summary>
        public CodeType(Dictionary<string, TypeIndex> pTypeIndexDic)
        {
            TypeIndexDic = new Dictionary<string, TypeIndex>();
            PlanRun = false;
            PlanString = "";
            PlanRefresh = "新增";
            PlanTotalGain = 0;
            PlanTotalOutput = 0;
            TimesList = new List<TimesData>();
            PlanViewList = new List<Plan>();
            PlanList = new List<Plan>();
            HistoryPlanTextList = new List<Plan>();
            PlanWin = 0;
            // This replaces the empty dictionary created above with the caller's own instance,
            // stored by reference. A null argument therefore leaves TypeIndexDic null.
            TypeIndexDic = pTypeIndexDic;
        }
        #endregion

        #endregion
    }
    #endregion

    #endregion

    #region 模板类
    /// <summary>
    /// Holds the defaults for one plan template. Every display flag starts true.
    /// </summary>
    public class Template
    {
        public string UUID;

        public string Name;

        public string Sign;

        public string Run;

        public string Yes;

        public string No;

        public string TempID;

        public string Remark;

        public bool IsPlanUp; /// 方案发送

        public bool ViewMoney; /// 显示金额

        public bool ViewYesRate; /// 显示盈亏

        public bool ViewTimes; /// 显示倍码    

        public bool ViewWinExpect; /// 中奖期数

        public bool ViewWinIndex; /// 中奖注数

        public Template()
        {
            // Each template gets a new GUID in the default hyphenated format.
            UUID = Guid.NewGuid().ToString();
            Name = "直插模板";
            Sign = "0";
            Run = "0";
            Yes = "0";
            No = "0";
            TempID = "0";
            // A composite format string that expects two arguments, for {0} and {1}.
            Remark = "[追号] 第{0}/{1}期";
            IsPlanUp = true;
            ViewMoney = true;
            ViewYesRate = true;
            ViewTimes = true;
            ViewWinExpect = true;
            ViewWinIndex = true;
        }
    }
    #endregion

    #region 方案分享结构

    /// <summary>
    /// Paging counters for the plan list; all three start at 0.
    /// </summary>
    public class WebPagePlanInfo
    {
        public int TotalCount;
        public int CurrentPage;
        public int AllPage;
        public WebPagePlanInfo()
        {
            TotalCount = 0;
            CurrentPage = 0;
            AllPage = 0;
        }
    }

    /// <summary>
    /// Starts with zero IDs and state and empty strings, so no field is null.
    /// </summary>
    public class WebPlanInfo
    {
        public int UserID;
        public string NickName;
        public string PlayName;
        public int State;
        public WebPlanInfo()
        {
            UserID = 0;
            NickName = "";
            PlayName = "";
            State = 0;
        }
    }
    #endregion

    #region 账户数据
    /// <summary>
    /// Keeps the login fields and the template list. The constructor delegates to LoadDefultData,
    /// so a new account and a reset account start out the same.
    /// </summary>
    public class AccountData
    {   
        /// <summary>
        /// 用户ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 账户
        /// </summary>
        public string Name;
        /// <summary>
        /// 昵称
        /// </summary>
        public string Nick;
        /// <summary>
        /// 密码
        /// </summary>
        public string PW;
        /// <summary>
        /// 机器码
        /// </summary>
        public string RND;
        /// <summary>
        /// 登录状态
        /// </summary>
        public bool LoginStatus;
        /// <summary>
        /// 模板列表
        /// </summary>
        public List<Template> TemplateList;
        public AccountData()
        {
            LoadDefultData();
        }

        /// <summary>
        /// Can be called again to log out and reset. It clears every field and discards any
        /// templates that were added.
        /// </summary>
        public void LoadDefultData()
        {
            LoginStatus = false;
            ID = "";
            PW = "";
            Name = "";
            RND = "";
            Nick = "";
            // The new list always holds one default Template, so TemplateList is never empty right
            // after a reset.
            TemplateList = new List<Template>();
            TemplateList.Add(new Template());
        }

    }

    #endregion
    }
}
