/*
 * Downloads recent draw results for one lottery type from a web page and merges unseen ones into
 * an in-memory list of "number@result" strings. The list is handed to the main form through
 * Invoke. Refresh is the entry point: it reloads file settings on the UI thread, rebuilds DataList
 * from DataString, then calls LoadCodeByWeb. LoadCodeByWeb goes through GetWebDate to a
 * type-specific parser that appends new rows via CommonLate, then re-serializes the list into
 * DataString. Because DataString survives between calls, each refresh only adds rows the previous
 * one did not already hold. OpenDataOption's counters describe the most recent parse.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace IntelligentPlanning.WorkThread
{
  class DownData
  {
    MainThread mainThread;//主线程
    public List<string> DataList;
    public MainThread.RefreshListDelegate refreshDataDelegate;
    public string DataString;
    public OpenDataClass OpenDataOption;
    public ConfigurationStatus.LotteryType type;
    public int GetExpect;
    /// <summary>
    /// Binds the refresh delegate to Program.MainApp.RefreshData, so the main form must already
    /// exist when this object is built.
    /// </summary>
    public DownData(MainThread pThread, ConfigurationStatus.LotteryType pType)
    {
      DataList = new List<string>();
      DataString = "";
      GetExpect = 120;
      mainThread = pThread;
      type = pType;
      OpenDataOption = new OpenDataClass();
      refreshDataDelegate = new MainThread.RefreshListDelegate(Program.MainApp.RefreshData);
    }


    /// <summary>
    /// 线程载入时运行
    /// </summary>
    public void LoadParameter()
    {
      // Runs on the UI thread through Invoke from Refresh; File is Path plus the current lottery
      // ID plus ".txt", e.g. Path "data\" and ID "5" give "data\5.txt".
      OpenDataOption.Path = Program.MainApp.OpenDataPath;
      OpenDataOption.File = OpenDataOption.Path + AppInfo.Current.Lottery.ID + ".txt";
    }

    /// <summary>
    /// 更新列表
    /// </summary>
    public bool Refresh()
    {
      bool vStatus = false;
      // True only when nothing was loaded before this call, which decides below whether a failed
      // download still pushes data to the form.
      if (DataList == null || DataList.Count == 0) vStatus = true;
      if (DataList != null) DataList.Clear();
      Program.MainApp.Invoke(new MainThread.LoadDelegate(LoadParameter));
      // When DataString is empty, DataList stays the cleared list.
      if (DataString != "") DataList = CommFunc.ReadTextFileToList2(DataString);

      /**************************************************
      * 爬取数据
      **************************************************/
      if (LoadCodeByWeb())
      {
        Program.MainApp.Invoke(refreshDataDelegate, new object[] { DataList, type });
        return true;
      }
      else //网页爬取失败 使用离线数据插入
      {
        // After a failed download only the first refresh pushes data to the form; later failures
        // return false and leave the form untouched.
        if (vStatus)
        {
          Program.MainApp.Invoke(refreshDataDelegate, new object[] { DataList, type });
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// 从网上下载最新的历史记录
    /// </summary>
    public bool LoadCodeByWeb()
    {
      // Any exception is swallowed and reported as false, leaving DataString as it was.
      try
      {
        if (GetWebDate())
        {
          // Sort then Reverse gives descending order, newest first when draw numbers have equal
          // length.
          DataList.Sort();
          DataList.Reverse();
          string tmpStr = "";
          foreach (string item in DataList)
          {
            // Only entries containing "@" are kept, each followed by "$": entries "x@a" and "y@b"
            // give "x@a$y@b$"; Trim removes whitespace only, so the final "$" remains.
            if (item.IndexOf("@") > -1) tmpStr += item + "$";
          }
          DataString = tmpStr.Trim();
          return true;
        }
      }
      catch (System.Exception)
      {
      }
      return false;
    }


    /// <summary>
    /// 打开官方网站获取数据
    /// </summary>
    public bool GetWebDate()
    {
      string vUrl;

      // Only CQSSC and SD11X5 have a source; any other type returns false.
      if (type == ConfigurationStatus.LotteryType.CQSSC)
      {
        //取得网站数据 重庆时时彩
        vUrl = "http://baidu.lecai.com/lottery/draw/list/3";
        if (GetWebSSCByCaiLeLe(vUrl)) return true;
      }
      else if (type == ConfigurationStatus.LotteryType.SD11X5)
      {
        vUrl = "http://baidu.lecai.com/lottery/draw/list/109";
        if (GetWeb11X5ByCaiLeLe(vUrl)) return true;
      }
      return false;
    }


    ////////////////////////////////////////////采乐乐数据/////////////////////////////
    #region CaiLeLe
    /// <summary>
    /// 时时彩
    /// </summary>
    private bool GetWebSSCByCaiLeLe(string pUrl)
    {
      bool tmpStatus = false;
      OpenDataOption.GetNewData = 0;
      OpenDataOption.GetData = 0;
      List<string> AddDara = new List<string>();
      try
      {
        string vPages = CommFunc.GetHTTP(pUrl);
        if (vPages == "") return false;
        // Splitting on the opening tag of each result table makes every element after index 0 one
        // draw row; index 0 is the page text before the first row, hence the loop starting at 1.
        string[] vLines = Regex.Split(vPages, @"<div class=""b_kjjg""><table width=""100%"" height=""100%"" cellspacing=""0"" cellpadding=""0"" border=""0"">");
        string tmpExpect = "";
        string tmpLateKJ = "";
        try
        {
          // The last row is used as a probe: if it is already in DataList, or could not be parsed,
          // the page is treated as holding nothing new.
          tmpExpect = CommFunc.GetBody(vLines[vLines.Length - 1], @"<td align=""center""><div class=""tibold"">", "</div>");
          // A leading "20" is stripped, e.g. "20150102001" becomes "150102001", so the number
          // matches the stored form.
          if (tmpExpect.Substring(0, 2) == "20") tmpExpect = tmpExpect.Substring(2);
          string SSC = CommFunc.GetBody(vLines[vLines.Length - 1], @"<td align=""center""><div class=""b_kjhm""><span>", @"</span>").Replace("</span><span>", "").TrimEnd();
          tmpLateKJ = tmpExpect + "@" + SSC;
        }
        catch { }
        // tmpLateKJ is empty only when the probe above threw, because a successful parse always
        // contains "@".
        if (DataList.IndexOf(tmpLateKJ) > -1 || tmpLateKJ == "")
        {
          tmpStatus = false;
        }
        else
        {
          for (int i = 1; i < vLines.Length; i++)
          {
            string tmpLine = vLines[i];
            string tmpNb = CommFunc.GetBody(tmpLine, @"<td align=""center""><div class=""tibold"">", "</div>");
            // A number shorter than two characters makes Substring throw; the outer catch then
            // returns false and discards the rows gathered so far.
            if (tmpNb.Substring(0, 2) == "20") tmpNb = tmpNb.Substring(2);
            string SSC = CommFunc.GetBody(tmpLine, @"<td align=""center""><div class=""b_kjhm""><span>", @"</span>").Replace("</span><span>", "").TrimEnd();
            string VKJVal = tmpNb + "@" + SSC;
            // GetData counts every parsed row, GetNewData only rows absent from DataList;
            // duplicates within the page itself are not filtered.
            OpenDataOption.GetData++;
            if (DataList.IndexOf(VKJVal) < 0)
            {
              AddDara.Add(VKJVal);
              OpenDataOption.GetNewData++;
            }
          }
          CommonLate(true, AddDara);
          tmpStatus = true;
        }
      }
      catch { }
      return tmpStatus;
    }

    /// <summary>
    /// 11选5
    /// </summary>
    private bool GetWeb11X5ByCaiLeLe(string pUrl)
    {
      bool tmpStatus = false;
      OpenDataOption.GetNewData = 0;
      OpenDataOption.GetData = 0;
      List<string> AddDara = new List<string>();
      try
      {
        string vPages = CommFunc.GetHTTP(pUrl);
        if (vPages == "") return false;
        string[] vLines = Regex.Split(vPages, @"<div class=""b_kjjg""><table width=""100%"" height=""100%"" cellspacing=""0"" cellpadding=""0"" border=""0"">");
        string tmpExpect = "";
        string tmpLateKJ = "";
        try
        {
          tmpExpect = CommFunc.GetBody(vLines[vLines.Length - 1], @"<td align=""center""><div class=""tibold"">", "</div>");
          if (tmpExpect.Substring(0, 2) == "20") tmpExpect = tmpExpect.Substring(2);
          // Unlike the SSC parser, the result body ends at "</div>" and inner span tags are not
          // removed, so any markup inside remains in the stored string.
          string SSC = CommFunc.GetBody(vLines[vLines.Length - 1], @"<td align=""center""><div class=""b_kjhm""><span>", @"</div>").TrimEnd();
          tmpLateKJ = tmpExpect + "@" + SSC;
        }
        catch { }
        if (DataList.IndexOf(tmpLateKJ) > -1 || tmpLateKJ == "")
        {
          tmpStatus = false;
        }
        else
        {
          for (int i = 1; i < vLines.Length; i++)
          {
            string tmpLine = vLines[i];
            string tmpNb = CommFunc.GetBody(tmpLine, @"<td align=""center""><div class=""tibold"">", "</div>");
            if (tmpNb.Substring(0, 2) == "20") tmpNb = tmpNb.Substring(2);
            string SSC = CommFunc.GetBody(tmpLine, @"<td align=""center""><div class=""b_kjhm""><span>", @"</div>").TrimEnd();
            string VKJVal = tmpNb + "@" + SSC;
            OpenDataOption.GetData++;
            if (DataList.IndexOf(VKJVal) < 0)
            {
              AddDara.Add(VKJVal);
              OpenDataOption.GetNewData++;
            }
          }
          CommonLate(true, AddDara);
          tmpStatus = true;
        }
      }
      catch { }
      return tmpStatus;
    }
    #endregion

    ////////////////////////////////////////////公共数据口子/////////////////////////////
    #region 公共
    #region 公共口子

    /// <summary>
    /// 公共数据分析完成后口子
    /// </summary>
    private void CommonLate(bool pStatus, List<string> pAddData = null)
    {
      // Rows are appended only on success; a null list adds nothing.
      if (pStatus)
      {////网页爬取成功
        if (pAddData != null)
        {
          foreach (string temp in pAddData)
          {
            DataList.Add(temp);
          }
        }
      }
    }

    /// <summary>
    /// 判断是否有新期号
    /// </summary>
    /// <returns></returns>
    private bool CheckNewExpect(string pExpect)
    {
      // Any non-empty string counts as a new draw number.
      return pExpect != "";
    }
    #endregion

    /// <summary>
    /// 打开数据文件
    /// </summary>
    public class OpenDataClass
    {
      /// <summary>
      /// Path and File are filled by LoadParameter; the two counters are reset to zero at the start
      /// of each parse.
      /// </summary>
      public string Path;
      public string File;

      public int RefreshTime;
      public int GetNewData;
      public int GetData;

      public OpenDataClass()
      {
        Path = "";
        File = "";
        RefreshTime = 6000;
        GetNewData = 0;
        GetData = 0;
      }
    }

    #endregion
  }
}
