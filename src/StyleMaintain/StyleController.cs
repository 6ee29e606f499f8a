/*
 * Drives the style maintenance pages: it keeps the search filters and a working copy of one style
 * in the session state, edits that copy, and writes it to the database on submit, approve or
 * reject. Every state property writes into TheState.Soul and saves at once, so values survive page
 * changes. The expected flow is InitTheState after login, GotoStyleDetail to load a style into
 * StyleData, then edits through the color, size, image and SaveStyle methods, and finally
 * SubmitStyle, ApproveStyle or RejectStyle. Those three store a status record, save the style and
 * mail the people involved; mail failures are only written to the debug output.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Common;
using Ixdenex.Entity;
using Ixdenex.UIPBase;

namespace Ixdenex.StyleMaintain
{
    public class StyleController : TalmetraControllerBase
    {
        /// <summary>
        /// Casts the base State on every access, so it throws InvalidCastException if the navigator
        /// supplies a state of another type.
        /// </summary>
        protected StyleState TheState
        {
            get { return (StyleState)State; }
        }

        public StyleController(Navigator navigator) : base(navigator) { }

        #region State Properties

        /// <summary>
        /// 是否需要初始化TheState
        /// </summary>
        public bool StateInit
        {
            // Counts as initialized only when the flag is set and a user is stored, so a flag left
            // true without a user still makes callers run InitTheState again.
            get
            {
                return (TheState.Soul.StateInit && TheState.Soul.User != null);
            }
            set
            {
                // Each setter in this region follows the same pattern: assign into Soul, then
                // Save, so one property write costs one state save.
                TheState.Soul.StateInit = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 選中的Style
        /// </summary>
        public string SelectStyle
        {
            // Holds either a style ID, an apply code, or "new"; InitStyleData treats "new" as a
            // request for a blank style, and GotoStyleDetail may replace an apply code with the
            // real style ID.
            get { return TheState.Soul.StyleId; }
            set
            {
                TheState.Soul.StyleId = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 當前頁面index
        /// 用於返回列表頁面時，自動顯示當時的頁面
        /// </summary>
        public int PageIndex
        {
            // Remembered so the list page can reopen at the page the user left.
            get { return TheState.Soul.PageIndex; }
            set
            {
                TheState.Soul.PageIndex = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 最近Search的起始日期
        /// </summary>
        public DateTime SearchFromDate
        {
            get { return TheState.Soul.FromDate; }
            set
            {
                TheState.Soul.FromDate = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 最近Search的截止日期
        /// </summary>
        public DateTime SearchToDate
        {
            get { return TheState.Soul.ToDate; }
            set
            {
                TheState.Soul.ToDate = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 最近Search的Style Name
        /// </summary>
        public string SearchStyle
        {
            // Passed as the name filter to GetStyleList together with the date range, brands,
            // status and category below.
            get {return TheState.Soul.SearchString;}
            set
            {
                TheState.Soul.SearchString = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 最近搜索的類型
        /// </summary>
        public string SearchType
        {
            get { return TheState.Soul.SearchType; }
            set
            {
                TheState.Soul.SearchType = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 最近Search的Brand
        /// </summary>
        public TalmetraBrand[] SelectedBrand
        {
            get { return TheState.Soul.SelectedBrand; }
            set
            {
                TheState.Soul.SelectedBrand = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 最近Search的Status
        /// </summary>
        public string SelectStatus
        {
            get { return TheState.Soul.SelectStatus; }
            set
            {
                TheState.Soul.SelectStatus = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 最近Search的Cate
        /// </summary>
        public string SelectCate
        {
            get { return TheState.Soul.SelectCate; }
            set
            {
                TheState.Soul.SelectCate = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// Style信息状态
        /// 用于保存
        /// </summary>
        public StyleRef StyleData
        {
            // The working copy of the style being edited. Edit methods read it, change the object,
            // then assign it back so the setter saves the state; skipping that last assignment
            // leaves the change unsaved.
            get { return TheState.Soul.StyleData; }
            set
            {
                TheState.Soul.StyleData = value;
                TheState.Save();
            }
        }

        #endregion

        #region PermissionCheck

        /// <summary>
        /// 驗證 當前 Style 是否已經 Approve
        /// </summary>
        public bool IsStyleApproved
        {
            get
            {
                // An unsaved style returns false here without a database lookup.
                if (IsAddNewStyle) //若為未保存的Style
                    return false;
                else
                {
                    bool blnIsStyleApproved = false;
                    // Looks the style up by SelectStyle and treats an established record as
                    // approved.
                    TalmetraStyle theStyle = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(SelectStyle); //獲取 Style 數據
                    if (theStyle.Established)
                        blnIsStyleApproved = true;
                    return blnIsStyleApproved;
                }
            }
        }

        /// <summary>
        /// 驗證此Style是否為新Style（包括已返回，但尚未保存）
        /// 對於 未保存 的 Style 不可添加Color，因為在可須保存下Color會添加到資料褲中
        /// </summary>
        public bool IsAddNewStyle
        {
            get
            {
                bool isNewStyle = false;
                // An empty Smcode means no code has been given yet, so the style is new without a
                // lookup; otherwise it is still new when no established record exists for Smstyl.
                // Example: Smcode "" gives true; Smcode set but no stored style also gives true.
                isNewStyle = (StyleData.Smcode.Length == 0);
                if (!isNewStyle)
                {
                    isNewStyle = !(EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(StyleData.Smstyl).Established);
                }
                return isNewStyle;
            }
        }

        /// <summary>
        /// 判斷是否可以申請款號
        /// 默認為有申請款號的權限，不管款號是否還有或有沒有申請過
        /// </summary>
        public bool EnableStyleApply
        {
            get
            {
                // Only the Edit right on "MFSTYL" is checked; the apply state of the style is not
                // considered.
                bool enableApply = TheState.Soul.User.HasRight("MFSTYL", FuncRightCat.Edit);
                return enableApply;
            }
        }

        /// <summary>
        /// 確認是否可以Approve StyleMaintain
        /// </summary>
        public bool EnableStyleApprove
        {
            get
            {
                // Also used by AddColors and UpdateSize to decide whether new colors and sizes
                // start as Approve, and by GotoStyleDetail to decide whether opening a style marks
                // it read.
                return TheState.Soul.User.HasRight("MFSTYL", FuncRightCat.Approve );
            }
        }

        /// <summary>
        /// 判斷是否可以reject款號
        /// </summary>
        public bool EnableStyleReject
        {
            get
            {
                // Starts from the Approve right and then removes it: a style without a code cannot
                // be rejected, and neither can one whose stored status is already Approve. With no
                // StyleData loaded, the right alone decides.
                bool enableReject = TheState.Soul.User.HasRight("MFSTYL", FuncRightCat.Approve );
                if (StyleData != null)
                {
                    if (StyleData.Smcode.Length == 0) //若款號未生成
                    {
                        enableReject = false;
                    }
                    else//已存在，但是已經Approve，不允許reject
                    {
                        TalmetraStyle theStyle = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(SelectStyle);
                        if (theStyle.Status.StyleStatus == TalmetraStyleStatus.Status.Approve)
                            enableReject = false;
                    }
                }
                return enableReject;
            }
        }

        /// <summary>
        /// 判斷是否可以更改款號
        /// 申請款號或已申請未生成款號的不允許手動改款號（仍然可手動改動其他的數据）
        /// 修改過一次的不允許再改動款號
        /// </summary>
        public bool EnableChangeApply
        {
            get
            {
                // Requires the Approve right and an Apply value other than "G".
                return ((TheState.Soul.User.HasRight("MFSTYL", FuncRightCat.Approve)) && (StyleData.Apply != "G"));
            }
        }

        /// <summary>
        /// 判斷是否可以修改描述
        /// </summary>
        public bool EnableEditDescription
        {
            get
            {
                return (TheState.Soul.User.HasRight("MFSTYL", FuncRightCat.Approve));
            }
        }
        /// <summary>
        /// 判斷是否可以修改Color Description
        /// </summary>
        public bool EnableModifyColorDescription
        {
            get
            {
                // Checks the "MFCOLR" right rather than "MFSTYL".
                return (TheState.Soul.User.HasRight("MFCOLR", FuncRightCat.Approve));
            }
        }

        #endregion

        /// <summary>
        /// 初始化TheState
        /// 已经登入成功
        /// </summary>
        public void InitTheState(TalmetraUser user)
        {
            // Fields are written directly on Soul, not through the property setters, so the whole
            // reset costs a single Save at the end.
            TheState.Soul.User = user;
            TheState.Soul.SelectedBrand = user.GetControlBrand();
            // A user who controls no brand cannot search, so this throws before StateInit is set
            // or anything is saved.
            if (TheState.Soul.SelectedBrand == null || TheState.Soul.SelectedBrand.Length == 0)
                throw new Exception("No ControlBrand of this user");
            TheState.Soul.SelectStatus = "ALL";
            TheState.Soul.SelectCate = "ALL";
            TheState.Soul.SearchString = string.Empty;
            TheState.Soul.ToDate = DateTime.Today;
            // The default range covers three calendar days including today, for example from the
            // 8th to the 10th when today is the 10th.
            TheState.Soul.FromDate = DateTime.Today.AddDays(-2);
            TheState.Soul.StateInit = true;
            TheState.Soul.SearchType = "ByDate";
            TheState.Save();
        }

        /// <summary>
        /// 依据最近的搜索条件，返回search结果
        /// </summary>
        /// <returns>List&lt;TalmetraStyle&gt;</returns>
        public List<TalmetraStyle> GetStyleList(string sortParameter)
        {
            // Reads every saved filter through the properties, so the result matches the last
            // search the user ran.
            List<TalmetraStyle> list = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyleList(SearchStyle, SearchFromDate, SearchToDate, SelectedBrand, SelectStatus, SelectCate);
            // With a null or empty sort parameter the list keeps the order the data layer
            // returned.
            if (!string.IsNullOrEmpty(sortParameter))
            {
                list.Sort(new TalmetraStyleCompare(sortParameter));
            }
            return list;
        }

        /// <summary>
        /// 獲取 Line數組
        /// </summary>
        /// <returns>TalmetraLine[]</returns>
        public TalmetraLine[] GetLines()
        {
            return EntityBase<LineRef, LineDB, LineHome>.Home.GetAllLine();
        }

        #region Category
        /// <summary>
        /// 獲取 Category數組
        /// </summary>
        /// <returns>TalmetraCategory[]</returns>
        public TalmetraCategory[] GetCategories()
        {
            return EntityBase<CategoryRef, CategoryDB, CategoryHome>.Home.GetAllCategory();
        }
        #endregion

        /// <summary>
        /// 初始化 StyleRef 對象
        /// 根據選中的 Style 的ID。若為
        ///     new - 表示增加新的款號
        /// 則初始化為新的 Style
        /// 否則，在數據褲中獲取相應的 款號 對象
        /// </summary>
        private void InitStyleData(string styleId)
        {
            StyleRef Style = null;
            // "new" is the sentinel for creating a style; any other value is treated as an
            // existing ID.
            if (styleId == "new")
            {
                TalmetraStyle theStyle = new TalmetraStyle();
                theStyle.Id = "new";                
                Style = theStyle.Soul;
                Style.Desc = new DescRef();
                Style.Desc.ClassId = Style.Host.ClassId;
                Style.Smcode = "";                
                // The brand defaults to the first brand the user controls; with none, Smbran is
                // left as the new style object set it.
                TalmetraBrand[] users = TheState.Soul.User.GetControlBrand();
                if (users != null && users.Length > 0)
                    Style.Smbran = users[0].Id;
                Style.Smcate = "";
                Style.Smline = "";
                Style.Smseas = "";
                Style.Smsprc = 0;
                Style.Smcore = "";
                // Smyear stores a date, and SaveStyle later replaces it with 1 January of the
                // chosen year.
                Style.Smyear = DateTime.Today ;
                Style.Smcanx = "N";
                Style.Apply = string.Empty;
                Style.Design = string.Empty;
                Style.ColorList = new List<ColorRef>();
                Style.SizeList = new List<SizeRef>();
                Style.ImageList = new List<TalmetraStyleImageRef>();
                Style.Seasons = new List<TalmetraSeason>();

                Style.StyleAttitudes = new StyleAttitudes("");
                Style.Desc = new DescRef();

                TalmetraStyleSubCate[] subCates = EntityBase<TalmetraStyleSubCateRef, TalmetraStyleSubCateDB, TalmetraStyleSubCateHome>.Home.GetAllSubCate();
                // StyleData must be set before InitSizeList, because InitSizeList reads and saves
                // StyleData rather than the local variable.
                StyleData = Style;
                // Sizes are pre-filled from the first subcategory returned; with no subcategories
                // the size list stays empty.
                if (subCates.Length > 0)
                {
                    InitSizeList(subCates[0].Id);
                }
            }
            else
            {
                TalmetraStyle aStyle = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(styleId);

                Style = aStyle.Soul;                
                // The editable ColorList and SizeList are filled by appending clones of the
                // TempColorList and TempSizeList entries, so edits work on the clones.
                for (int i = 0; i < Style.TempColorList.Count; i++)
                {
                    ColorRef aColor = (ColorRef)Style.TempColorList[i].Clone();
                    Style.ColorList.Add(aColor);
                }
                for (int i = 0; i < Style.TempSizeList.Count; i++)
                {
                    SizeRef aSize = (SizeRef)Style.TempSizeList[i].Clone();
                    Style.SizeList.Add(aSize);
                }
                StyleData = Style;
            }

        }

        /// <summary>
        /// 增加 Color
        /// </summary>
        /// <param name="colorsID">需要增加到 StyleRef 對象 的Color ID 數組</param>
        public void AddColors(string colorBroadID, string[] colorsID)
        {
            StyleRef Style = StyleData;
            // Empty IDs in the array are skipped, so callers may pass blank slots.
            for (int i = 0; i < colorsID.Length; i++)
            {
                if (colorsID[i].Length > 0)
                {
                    TalmetraColor theColor = new TalmetraColor(new TalmetraStyle(Style.Smstyl), colorsID[i], colorBroadID);
                    ColorRef Color = theColor.Soul;

                    // Both descriptions start from the Pantone description;
                    // ModifyColorsDescription can later change Clcdes.
                    Color.Cledes = theColor.PantoneDescription;
                    Color.Clcdes = theColor.PantoneDescription;
                    #region current applied information
                    Color.ColorStatus = new ColorStatusRef();
                    Color.ColorStatus.StyleID = Style.Smstyl;
                    Color.ColorStatus.ColorID = colorsID[i];
                    Color.ColorStatus.ApplyMarketID = TheState.Soul.User.GetDefaultMarket().Id;
                    Color.ColorStatus.ApplyUserID = TheState.Soul.User.Id;
                    Color.ColorStatus.ApplyDate = DateTime.Today;
                    // With the Approve right, a new color is approved on the spot; otherwise it
                    // waits as Apply with no approver and SystemFunction.InitDate() as the unset
                    // approve date.
                    if (EnableStyleApprove)
                    {//若有Approve的权限，直接标示为Approve
                        Color.ColorStatus.Status = TalmetraStyleStatus.Status.Approve;
                        Color.ColorStatus.ApproveUserID = TheState.Soul.User.Id;
                        Color.ColorStatus.ApproveDate = DateTime.Today;
                    }
                    else
                    {//若没有Approve的权限，标示为 未 Approve

                        Color.ColorStatus.Status = TalmetraStyleStatus.Status.Apply;
                        Color.ColorStatus.ApproveUserID = string.Empty;
                        Color.ColorStatus.ApproveDate = SystemFunction.InitDate();
                    }
                    #endregion
                    // Duplicates are matched on Clcolr and the existing entry wins, so its earlier
                    // status is kept. Example: with "01" already listed, the IDs {"01", "", "02"}
                    // add only "02".
                    if (!ExistsThisColos(Style, Color))
                    {
                        Style.ColorList.Add(Color);
                    }
                }
            }
            // Saved even when nothing was added.
            StyleData = Style;
        }

        /// <summary>
        /// 更新删除指定的 Color 列表项的 状态（Approve\Reject）
        /// </summary>
        /// <param name="colorID">需要更新的 Color 的ID</param>
        /// <param name="isApprove">指定的状态是否为 Approve (True=Approve, False=Reject)</param>
        public void UpdateColorsStatus(string colorID,bool isApprove)
        {
            StyleRef Style = StyleData;

            // Only the first color with a matching Clcolr is updated; with no match the style is
            // saved unchanged.
            for (int i = 0; i < Style.ColorList.Count; i++)
            {
                if (Style.ColorList[i].Clcolr == colorID)
                {
                    Style.ColorList[i].ColorStatus.ApproveUserID = TheState.Soul.User.Id;
                    Style.ColorList[i].ColorStatus.ApproveDate = DateTime.Today ;
                    if(isApprove )
                        Style.ColorList[i].ColorStatus.Status = Ixdenex.Entity.TalmetraStyleStatus.Status.Approve;
                    else
                        Style.ColorList[i].ColorStatus.Status = Ixdenex.Entity.TalmetraStyleStatus.Status.Reject;
                    // IsModify marks the color so ApproveStyle and RejectStyle include its
                    // applicant in their mails.
                    Style.ColorList[i].ColorStatus.IsModify = true; //  BugRelated-Style005
                    break;
                }
            }
            StyleData = Style;
        }

        public void ModifyColorsDescription(string colorID, string description)
        {
            StyleRef Style = StyleData;
            for (int i = 0; i < Style.ColorList.Count; i++)
            {
                if (Style.ColorList[i].Clcolr == colorID)
                {
                    // A missing Desc is created with the color's ClassId before the description is
                    // written.
                    if (Style.ColorList[i].Desc == null)
                    {
                        Style.ColorList[i].Desc = new DescRef();
                        Style.ColorList[i].Desc.ClassId = Style.ColorList[i].Host.ClassId;
                    }
                    Style.ColorList[i].Clcdes = description;
                    break;
                }
            }
            StyleData = Style;
        }

        /// <summary>
        /// 验诒驾律 Color 是否已存 在
        /// </summary>
        /// <param name="style">最近 StyleRef 對象</param>
        /// <param name="color">待判斷是否已存在的 Color 對象</param>
        /// <returns>根据ID判断，若指定的 Color 在 StyleRef 中存在，则返回true</returns>
        private bool ExistsThisColos(StyleRef style, ColorRef color)
        {
            bool exists = false;
            // Linear search comparing only Clcolr; other fields are ignored.
            for (int i = 0; i < style.ColorList.Count; i++)
            {
                if (style.ColorList[i].Clcolr == color.Clcolr)
                {
                    exists = true;
                    break;
                }
            }

            return exists;
        }

        /// <summary>
        /// 從数據褲中獲取指定ID的 Color 對象
        /// 再從 StyleRef 對象中的 Color 列表中刪除指定的 Color
        /// 若 指定的 Color 不存在于 StyleRef 中，則不進行操作
        /// </summary>
        /// <param name="colorId">需要刪除的 Color ID</param>
        /// <returns>如果指定的 Color 在 PO 中被使用，則返回 False</returns>
        public bool RemoveColor(string colorId)
        {
            bool toReturn = true;
            StyleRef Style = StyleData;

            for (int i = 0; i < Style.ColorList.Count; i++)
            {
                if (Style.ColorList[i].Clcolr == colorId)
                {
                    // Checks whether the stored color for this style is used in a PO; a used color
                    // is kept and false is returned at once.
                    if (EntityBase<ColorRef, ColorDB, ColorHome>.Home.ExistsInPo(EntityBase<ColorRef, ColorDB, ColorHome>.Home.GetColor(new TalmetraStyle(Style.Smstyl), colorId)))
                    {
                        toReturn = false;
                        break;
                    }
                    else
                    {
                        Style.ColorList.RemoveAt(i);
                        toReturn = true;
                    }
                }
            }
            StyleData = Style;
            // Returns true also when no color matched colorId.
            return toReturn;
        }

        /// <summary>
        /// 初始化 SizeList 列表
        /// 根据指定的 子类ID初始化量碼列表
        /// </summary>
        /// <param name="subcateid">初始化條件</param>
        public void InitSizeList(string subcateid)
        {
            StyleRef Style = StyleData;
            // Clearing first discards every current size and its status, so choosing another
            // subcategory replaces the whole size list.
            Style.SizeList.Clear();
            TalmetraStyleSubCate subCate = EntityBase<TalmetraStyleSubCateRef, TalmetraStyleSubCateDB, TalmetraStyleSubCateHome>.Home.GetTalmetraStyleSubCate(subcateid);
            for (int i = 0; i < subCate.Sizes.Count; i++)
            {
                TalmetraSize theSize = new TalmetraSize(new TalmetraStyle(Style.Smstyl), subCate.Sizes[i].Cssize);
                SizeRef Size = theSize.Soul;
                // Szmsiz takes the subcategory's Cssmiz value for that size.
                Size.Szmsiz = subCate.Sizes[i].Cssmiz;
                #region current applied information
                Size.SizeStatus = new SizeStatusRef();
                Size.SizeStatus.StyleID = Style.Smstyl;
                Size.SizeStatus.SizeID = subCate.Sizes[i].Cssize;
                Size.SizeStatus.ApplyMarketID = TheState.Soul.User.GetDefaultMarket().Id;
                Size.SizeStatus.ApplyUserID = TheState.Soul.User.Id;
                Size.SizeStatus.ApplyDate = DateTime.Today ;
                Size.SizeStatus.ApproveUserID = string.Empty;
                Size.SizeStatus.ApproveDate = SystemFunction.InitDate();
                // Sizes built here start as Apply whatever the user's rights, unlike UpdateSize,
                // which approves at once for users with the Approve right.
                Size.SizeStatus.Status = TalmetraStyleStatus.Status.Apply;
                #endregion
                Style.SizeList.Add(Size);
            }
            StyleData = Style;
        }

        /// <summary>
        /// 更新量码表格中的数据项的描述
        /// </summary>
        /// <param name="sizeId">待更新的项的量码ID</param> 
        /// <param name="Description">更新后的描述信息</param>
        public void UpdateSize(string sizeId, string Description)
        {
            StyleRef Style = StyleData;
            // Updating is done as delete plus append, so the size moves to the end of the list and
            // its earlier status is replaced. If sizeId was not listed, it is simply added.
            DeleteSize(sizeId, Style);
            TalmetraSize theSize = new TalmetraSize(new TalmetraStyle(Style.Smstyl), sizeId);
            SizeRef Size = theSize.Soul ; 
            Size.Szmsiz = Description;            
            #region current applied information
            Size.SizeStatus = new SizeStatusRef();
            Size.SizeStatus.StyleID = Style.Smstyl;
            Size.SizeStatus.SizeID = sizeId;
            Size.SizeStatus.ApplyMarketID = TheState.Soul.User.GetDefaultMarket().Id;
            Size.SizeStatus.ApplyUserID = TheState.Soul.User.Id;
            Size.SizeStatus.ApplyDate =  DateTime.Today ;
            // Same rule as in AddColors: with the Approve right the size is approved immediately,
            // otherwise it is left as Apply with the unset approve date.
            if (EnableStyleApprove)
            {//若有Approve的权限，直接标示为Approve
                Size.SizeStatus.ApproveUserID = TheState.Soul.User.Id;
                Size.SizeStatus.ApproveDate = DateTime.Today;
                Size.SizeStatus.Status = TalmetraStyleStatus.Status.Approve;
            }
            else
            {//若没有Approve的权限，标示为 未 Approve
                Size.SizeStatus.ApproveUserID = string.Empty;
                Size.SizeStatus.ApproveDate = SystemFunction.InitDate();
                Size.SizeStatus.Status = TalmetraStyleStatus.Status.Apply;
            }
            #endregion
            Style.SizeList.Add(Size);
            StyleData = Style;
        }

        /// <summary>
        /// 修改size的status
        /// </summary>
        public void UpdateSizeStatus(string sizeId,bool isApprove)
        {
            StyleRef Style = StyleData;
            for (int i = 0; i < Style.SizeList.Count; i++)
            {
                // Matches on Szsize and updates only the first hit; IsModify is set so the
                // approval and rejection mails reach the size's applicant.
                if (Style.SizeList[i].Szsize == sizeId)
                {
                    Style.SizeList[i].SizeStatus.ApproveDate = DateTime.Today ;
                    Style.SizeList[i].SizeStatus.ApproveUserID = TheState.Soul.User.Id;
                    if (isApprove)
                        Style.SizeList[i].SizeStatus.Status = TalmetraStyleStatus.Status.Approve;
                    else
                        Style.SizeList[i].SizeStatus.Status = TalmetraStyleStatus.Status.Reject;
                    Style.SizeList[i].SizeStatus.IsModify = true ; //  BugRelated-Style005
                    break;
                }
            }
            StyleData = Style;
        }

        /// <summary>
        /// 移除指定ID的量碼物件
        /// 如果指定 Size 在 PO 中存在，則不移除
        /// </summary>
        /// <param name="sizeId">待移除的size的id</param>
        /// <returns>若 指定 Size 的 被使用在 PO 中，則返回false，表示 不能被移除</returns>
        public bool RemoveSize(string sizeId)
        {
            bool toReturn = true;
            StyleRef Style = StyleData;
            // The PO check uses a size built from the style and ID, not the entry in SizeList.
            TalmetraSize size = new TalmetraSize(new TalmetraStyle (Style.Smstyl), sizeId);
            
            // A size used in a PO is kept and the state is not saved; otherwise it is removed and
            // saved. True is returned even when the ID was not in the list.
            if (EntityBase<SizeRef, SizeDB, SizeHome>.Home.ExistsInPo(size))
            {
                toReturn = false;
            }
            else
            {
                DeleteSize(sizeId, Style);
                StyleData = Style;
            }
            return toReturn;
        }

        /// <summary>
        /// 在 List 中刪除指定item
        /// </summary>
        /// <param name="sizeId">指定項目的 SizeID</param>
        /// <param name="style">待操作的 StyleRef 對象</param>
        private void DeleteSize(string sizeId, StyleRef style)
        {
            // Removes only the first match and changes the passed style in place; the caller must
            // save StyleData afterwards.
            for (int i = 0; i < style.SizeList.Count; i++)
            {
                if (style.SizeList[i].Szsize == sizeId)
                {
                    style.SizeList.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// 更新StyleImage的清單
        /// </summary>
        /// <param name="actiontype">可支援的actiontype : save/delete</param>
        public void UpdateStyleImageList(string actiontype, string styleImageId, string imageId, string desc)
        {
            StyleRef Style = StyleData;

            // Lower-casing makes "Save" and "DELETE" match; any other action changes nothing but
            // the state is still saved.
            switch (actiontype.ToLower())
            {
                case "save":
                    //若styleImageId為空，則為新增Image
                    if (styleImageId.Trim().Length == 0)
                    {
                        int index;
                        // A new image gets the next free index and an ID built from the style ID
                        // and that index; see GenNewImageId.
                        styleImageId = GenNewImageId(Style.ImageList, Style.Smstyl, out index);
                        TalmetraStyleImageRef styleImage = new TalmetraStyleImageRef();
                        styleImage.StyleImageId = styleImageId;
                        styleImage.Index = index;
                        styleImage.ImageId = imageId;
                        styleImage.ImageDescription  = desc;
                        Style.ImageList.Add(styleImage);
                    }
                    else//styleImageId不為空則為修改
                    {
                        // An existing image is found by styleImageId, and its description and
                        // image ID are replaced in place.
                        int index = FindStyleImage(Style.ImageList, styleImageId);
                        Style.ImageList[index].ImageDescription = desc;
                        Style.ImageList[index].ImageId = imageId;
                    }
                    break;
                case "delete":
                    {
                        int i = FindStyleImage(Style.ImageList, styleImageId);
                        Style.ImageList.RemoveAt(i);
                        break;
                    }
            }

            StyleData = Style;
        }

        private int FindStyleImage(List<TalmetraStyleImageRef> list, string styleImageId)
        {            
            int index = 0;
            // Returns the position of the first entry whose StyleImageId matches.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].StyleImageId == styleImageId)
                {
                    index = i;
                    break ;
                }                
            }
            return index;
        }

        /// <summary>
        /// 產生 StyleImageId
        /// </summary>
        private string GenNewImageId(List<TalmetraStyleImageRef> list, string styleId,out int index)
        {
            string toReturn;
            int maxIndex = 0; 
            // An empty list gives index 0; otherwise the next index is one more than the largest
            // present, so gaps are not reused. Example: indexes 0 and 3 with style "AB" give index
            // 4 and ID "AB_4".
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Index > maxIndex)
                    {
                        maxIndex = list[i].Index;
                    }                   
                }
                maxIndex++;
            }
            index = maxIndex;
            toReturn = styleId + "_" + maxIndex.ToString();
            return toReturn;
        }

        #region SubmitStyle

        /// <summary>
        /// 提交 StyleRef 數據到數據褲中
        /// 由若要提交的 Style 對象的 styleID為New 則為生成新Id
        /// 提交前生成 StyleStatusRef， 同時保存到 StyleRef 對象的 StyleStatus 屬性中， 
        /// </summary>
        /// <param name="remark">備注信息</param>
        /// <param name="applyID">若存在則返回新生或 款號</param>   
        public void SubmitStyle(string remark,ref string applyID)        
        {           
            StyleRef Style = StyleData;
            //若款號為new 則從數据褲中重新生成id
            bool newStyle = ((Style.Id.Trim().ToLower() == "new")); 
            // Captured before Smcode is replaced below, because the mail must say whether the
            // style was new when submission started.
            bool blnIsAddNewStyle = IsAddNewStyle;

            if (newStyle)
            {
                TalmetraMarket market = TheState.Soul.User.GetDefaultMarket();
                if (market == null)
                    throw new Exception("no default market set");

                // The apply code comes from the first five characters of Smcode followed by the
                // market Id; the first eight characters of the result become Smcode. Example:
                // Smcode "AB123XY" and market "HK" pass "AB123HK" to GenNewApplyCode. The new code
                // is returned through applyID.
                Style.Id = EntityBase<StyleRef, StyleDB, StyleHome>.DB.GenNewApplyCode(SystemFunction.Left(Style.Smcode, 5) + market.Id);
                Style.Smcode = SystemFunction.Left(Style.Id, 8);
                applyID = Style.Id;

            }

            // The status record is loaded by Smstyl; IsReadByRCU is cleared so approvers see the
            // request as unread.
            StyleStatusRef sty = EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.Home.GetStyleStatus(Style.Smstyl).Soul;
            sty.IsReadByRCU = false;
            // StyleID is only filled when it is empty and an established style exists under
            // Smstyl.
            if (sty.StyleID.Length == 0)
            {
                if (EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(Style.Smstyl).Established)
                {
                    sty.StyleID = Style.Smstyl;
                }
            }
            sty.ApplyUser = TheState.Soul.User.Id;
            sty.ApplyDate = DateTime.Now;
            // IsModify sticks: once a status was approved or flagged as a modification, every
            // later submission stays a modification.
            if (sty.Status == TalmetraStyleStatus.Status.Approve || sty.IsModify)
            {//若原来的Status為Approve或IsModify為True
                sty.IsModify = true;
            }
            else
            {//若原来的Status為非Approve且IsModify為False
                sty.IsModify = false;
            }
            sty.RemarkByApply = remark;
            sty.Status = TalmetraStyleStatus.Status.Apply;
            // The status is saved first and then attached to the style, so the style save carries
            // the new Apply status.
            EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.DB.Save(sty);
            
            Style.StyleStatus = sty;
            EntityBase<StyleRef, StyleDB, StyleHome>.DB.Save(Style);
            TalmetraUser applyUser = TheState.Soul.User;
            // The style and status are already saved here, so a mail failure is only written to
            // the debug output and does not undo the submission.
            try
            {
                #region Send Mail
                // Sent to the audit address for the style's brand and category, which is empty
                // when none is set up.
                string toUserMail = GetAuditMailAddress(Style.Smbran, Style.Smcate);
                string applyUserMail = applyUser.Mail;
                string url = GenDetailUrl(Style.Smstyl);
                string styletype = sty.IsModify ? "Modified Style " : "New Style ";
                // For a new style the code is left out of the subject, giving "New Style
                // Applied"; a modification gives "Modified Style " plus Smcode plus " Applied".
                string subject = styletype + (sty.IsModify ? Style.Smcode : string.Empty) + " Applied";
                string body = "<p> " + styletype + " " + (sty.IsModify ? Style.Smcode : string.Empty) + ((blnIsAddNewStyle) ? "(apply code:" + sty.StyleCode + ")" : string.Empty) + " is Applied by " + applyUser.Name + ". Click <a href='" + url + "'>here</a> to View</P><br/>" +  ((remark.Length > 0)?  "Remark :" + remark   : string.Empty );

                SystemFunction.SendMail(applyUserMail, toUserMail, applyUserMail, subject, body);
                #endregion
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Write(ex);
            }
        }

        /// <summary>
        /// 將款號讀入狀態設置為 true
        /// </summary>
        public void ReadApplyByRCU(string styleID, bool isRead)
        {
            // Sets the read flag on the status found by styleID and saves it; GotoStyleDetail
            // calls this when an approver opens a pending request.
            StyleStatusRef sty = EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.Home.GetStyleStatus(styleID).Soul;
            sty.IsReadByRCU = isRead;
            EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.DB.Save(sty);
        }

        #endregion

        #region ApproveStyle

        /// <summary>
        /// 同意申請 Style
        /// </summary>
        /// <param name="remark">GUI輸入的備註</param>         
        public void ApproveStyle(string remark,ref string styleCode)        
        {
            StyleRef Style = StyleData;
            // Captured before Id and Smcode are regenerated, so approval mails show the apply code
            // only for a style that was new on entry.
            bool showApplyCode = IsAddNewStyle;

            bool newStyle = ((Style.Id.Trim().ToLower() == "new")); 
            
            // The apply ID is read from Smstyl before the style code is replaced below.
            string applyID = Style.Smstyl ;
            // A new style, or one with no established record under its Id, gets a real style code
            // here, and Smcode is reset to its first eight characters.
            if (newStyle || !(EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(Style.Id).Established))//驗證Style是否已建立
            {
                Style.Id = EntityBase<StyleRef, StyleDB, StyleHome>.DB.GenNewStyleCode(Style.Smcode);    // !! IMPORTANT !! 生成新款號
                Style.Smcode = SystemFunction.Left(Style.Id, 8);    // 因Stylemaster程式中，buyer從未編輯過Hear的Style code,所以須由這一行重設Style code
            }

            // Approving a style that was never submitted has no apply code yet, so one is
            // generated here the same way SubmitStyle does.
            if ((applyID.Length == 0) || (applyID == "new"))    // 取得最新的Apply Code
            {
                TalmetraMarket market = TheState.Soul.User.GetDefaultMarket();
                if (market == null)
                    throw new Exception("no default market set");
                applyID = EntityBase<StyleRef, StyleDB, StyleHome>.DB.GenNewApplyCode(SystemFunction.Left(Style.Smcode, 5) + market.Id);
            }

            StyleStatusRef sty = EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.Home.GetStyleStatus(applyID).Soul;
            sty.StyleID = Style.Smstyl ;
            sty.IsReadByRCU = true;
            sty.ApproveUser = TheState.Soul.User.Id;
            // With no recorded applicant the approver is also recorded as the applicant, and an
            // unset apply date, equal to SystemFunction.InitDate(), becomes the approve date.
            if (sty.ApplyUser.Length == 0)
            {
                sty.ApplyUser = sty.ApproveUser;
            }
            sty.ApproveDate = DateTime.Now ;
            if (sty.ApplyDate == SystemFunction.InitDate())
            {
                sty.ApplyDate = sty.ApproveDate;
            }
            sty.RemarkByRCU = remark;
            if (sty.Status == TalmetraStyleStatus.Status.Approve || sty.IsModify)
            {//若原来的Status為Approve或IsModify為True
                sty.IsModify = true;
            }
            else
            {//若原来的Status為非Approve且IsModify為False
                sty.IsModify = false;
            }

            #region Mail data.
            bool needToSendMail;
            //check if need to send mail
            if (newStyle || (sty.Status == TalmetraStyleStatus.Status.Approve))
            {
                needToSendMail = false;
            }
            else
            {
                needToSendMail = true;
            }
            #endregion
            sty.Status = TalmetraStyleStatus.Status.Approve;
            EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.DB.Save(sty);
            // Evaluated again here, against the updated style; when it is still new, every color
            // and size is approved along with the style.
            if (IsAddNewStyle)
            {
                for (int i = 0; i < Style.ColorList.Count; i++)
                {
                    Style.ColorList[i].ColorStatus.ApproveUserID = TheState.Soul.User.Id;
                    Style.ColorList[i].ColorStatus.ApproveDate = DateTime.Today;
                    Style.ColorList[i].ColorStatus.Status = TalmetraStyleStatus.Status.Approve;
                }
                for (int i = 0; i < Style.SizeList.Count; i++)
                {
                    Style.SizeList[i].SizeStatus.ApproveUserID = TheState.Soul.User.Id;
                    Style.SizeList[i].SizeStatus.ApproveDate = DateTime.Today;
                    Style.SizeList[i].SizeStatus.Status = TalmetraStyleStatus.Status.Approve;
                }
            }

            Style.StyleStatus = sty;
            EntityBase<StyleRef, StyleDB, StyleHome>.DB.Save(Style);
            // Returns the final style code, which may be the newly generated one.
            styleCode = Style.Id;
            #region send Mail
            if (needToSendMail)
            {
                // The two lists run in parallel by index. The style's applicant comes first with
                // an approval mail, then each distinct applicant of a modified color and then of a
                // modified size, with that item's status. The first occurrence of an applicant
                // decides: a color by U2 that was rejected gives U2 a rejection mail, while a
                // later size by U2 is skipped.
                List<string> applyUserList = new List<string>();
                List<bool> isApproveList = new List<bool>();
                applyUserList.Add(sty.ApplyUser);
                isApproveList.Add(true);
                for (int i = 0; i < Style.ColorList.Count; i++)
                {
                    if (Style.ColorList[i].ColorStatus != null)
                    {
                        if (Style.ColorList[i].ColorStatus.IsModify)
                        {//這一步很重要，保證新Color的Apply user 也能在此被找到
                            if (!applyUserList.Contains(Style.ColorList[i].ColorStatus.ApplyUserID))
                            {
                                applyUserList.Add(Style.ColorList[i].ColorStatus.ApplyUserID);
                                if (Style.ColorList[i].ColorStatus.Status == TalmetraStyleStatus.Status.Approve)
                                {
                                    isApproveList.Add(true);
                                }
                                else
                                {
                                    isApproveList.Add(false);
                                }
                            }
                        }
                    }
                }
                for (int i = 0; i < Style.SizeList.Count; i++)
                {
                    if (Style.SizeList[i].SizeStatus != null)
                    {
                        if (Style.SizeList[i].SizeStatus.IsModify)
                        {
                            if (!applyUserList.Contains(Style.SizeList[i].SizeStatus.ApplyUserID))
                            {
                                applyUserList.Add(Style.SizeList[i].SizeStatus.ApplyUserID);
                                if (Style.SizeList[i].SizeStatus.Status == TalmetraStyleStatus.Status.Approve)
                                {
                                    isApproveList.Add(true);
                                }
                                else
                                {
                                    isApproveList.Add(false);
                                }
                            }
                        }
                    }
                }
                for (int i = 0; i < applyUserList.Count; i++)
                {
                    // Each applicant is loaded by ID, and the current user signs the mail as
                    // approver.
                    TalmetraUser user = EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(applyUserList[i]);
                    TalmetraUser approveUser = TheState.Soul.User;
                    if (isApproveList[i])
                    {

                        SendApproveMail(remark, Style, showApplyCode, sty, user, approveUser);
                    }
                    else
                    {
                        SendRejectMail(remark, Style, sty, user, approveUser);
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// 發送Approve成功的郵件
        /// </summary>
        private void SendApproveMail(string remark, StyleRef style, bool showApplyCode,
            StyleStatusRef status, TalmetraUser applyUser, TalmetraUser approveUser)
        {
            try
            {
                // Sent from the approver to the applicant, with the approver as the extra address;
                // a failure is only written to the debug output.
                string toUserMail = applyUser.Mail;
                string applyUserMail = approveUser.Mail;
                string url = GenDetailUrl(style.Smstyl);
                string styletype = status.IsModify ? "Modified Style " : "New Style ";
                // Unlike the submit and reject mails, the subject always includes Smcode, because
                // an approved style has a code.
                string subject = styletype + style.Smcode + " Approved";
                string body = "<P>" + styletype + " " + style.Smcode + ((showApplyCode) ? "(apply code:" + status.StyleCode + ")" : string.Empty) + " is Approved by " + approveUser.Name + ". Click <a href='" + url + "'>here</a> to View</P><br/>" + ((remark.Length > 0) ? "Remark :" + remark : string.Empty);
                SystemFunction.SendMail(applyUserMail, toUserMail, applyUserMail, "style.audit@company.example;buying.audit@company.example", subject, body);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Write(ex);
            }
        }
        #endregion

        #region RejectStyle

        /// <summary>
        /// 拒絕 Style
        /// </summary>
        /// <param name="remark">GUI輸入的備註</param>
        public void RejectStyle(string remark)
        {
            StyleRef Style = StyleData;
            // Loaded by Smstyl as in SubmitStyle; the request is marked read because a decision
            // was made.
            StyleStatusRef sty = EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.Home.GetStyleStatus(Style.Smstyl).Soul ;
            sty.ApproveUser = TheState.Soul.User.Id;
            sty.IsReadByRCU = true;
            if (sty.StyleID.Length == 0)
            {
                if (EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(Style.Smstyl).Established)
                {
                    sty.StyleID = Style.Smstyl;
                }
            }
            sty.ApproveDate = DateTime.Now;
            sty.RemarkByRCU = remark;
            // The same sticky IsModify rule as in SubmitStyle and ApproveStyle.
            if (sty.Status == TalmetraStyleStatus.Status.Approve || sty.IsModify)
            {//若原来的Status為Approve或IsModify為True
                sty.IsModify = true;
            }
            else
            {//若原来的Status為非Approve且IsModify為False
                sty.IsModify = false;
            }
            sty.Status = TalmetraStyleStatus.Status.Reject;
            EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.DB.Save(sty);
            Style.StyleStatus = sty;
            // Saved before any mail, so a failed mail does not undo the rejection.
            EntityBase<StyleRef, StyleDB, StyleHome>.DB.Save(Style);
            #region Send Mail
            // Collects the style applicant and each distinct applicant of a modified color or
            // size; every one gets a rejection mail, whatever the item's own status.
            List<string> applyUserList = new List<string>();
            applyUserList.Add(sty.ApplyUser);
            for (int i = 0; i < Style.ColorList.Count; i++)
            {
                if (Style.ColorList[i].ColorStatus != null)
                {
                    if (Style.ColorList[i].ColorStatus.IsModify)
                    {//這一步很重要，保證新Color的Apply user 也能在此被找到
                        if (!applyUserList.Contains(Style.ColorList[i].ColorStatus.ApplyUserID))
                        {
                            applyUserList.Add(Style.ColorList[i].ColorStatus.ApplyUserID );
                        }
                    }
                }
            }
            for (int i = 0; i < Style.SizeList.Count; i++)
            {
                if (Style.SizeList[i].SizeStatus != null)
                {
                    if (Style.SizeList[i].SizeStatus.IsModify)
                    {
                        if (!applyUserList.Contains(Style.SizeList[i].SizeStatus.ApplyUserID ))
                        {
                            applyUserList.Add(Style.SizeList[i].SizeStatus.ApplyUserID);
                        }
                    }
                }
            }
            for (int i = 0; i < applyUserList.Count; i++)
            {
                TalmetraUser user = EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(applyUserList[i]);
                TalmetraUser approveUser = TheState.Soul.User;
                SendRejectMail(remark, Style, sty, user, approveUser);
            }
            #endregion
        }

        private void SendRejectMail(string remark, StyleRef style,
            StyleStatusRef status, TalmetraUser applyUser, TalmetraUser approveUser)
        {
            try
            {
                string toUserMail = applyUser.Mail;
                string applyUserMail = approveUser.Mail;
                string url = GenDetailUrl(style.Smstyl);
                string styletype = status.IsModify ? "Modified Style " : "New Style ";
                string subject = styletype + (status.IsModify ? style.Smcode : string.Empty) + " Rejected";
                // IsAddNewStyle is read at send time, against the current StyleData, to decide
                // whether the apply code is shown.
                string body = "<p> " + styletype + " " + (status.IsModify ? style.Smcode : string.Empty) + ((IsAddNewStyle) ? "(apply code:" + status.StyleCode + ")" : string.Empty) + " is Rejected by " + approveUser.Name + ". Click <a href='" + url + "'>here</a> to View</P><br/>" + ((remark.Length > 0) ? "Remark :" + remark : string.Empty);
                SystemFunction.SendMail(applyUserMail, toUserMail, applyUserMail, subject, body);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Write(ex);
            }
        }
        #endregion
        /// <summary>
        /// 返回指定 品牌 和 類別 的審核郵件地址
        /// </summary>
        /// <returns>郵件地址</returns>
        private string GetAuditMailAddress(string brandID, string cateID)
        {
            string toReturn = string.Empty;
            TalmetraStyleAuditMail mailaddress = EntityBase<StyleAuditMailRef, StyleAuditMailDB, StyleAuditMailHome>.Home.GetStyleAuditMail(brandID, cateID);
            // Returns an empty string when no established entry exists for the brand and category
            // pair.
            if (mailaddress.Established)
            {
                toReturn = mailaddress.MailAddress;
            }
            return toReturn;
        }
        private string GenDetailUrl(string styleID)
        {
            // The detail page address is URL-encoded and passed as the url parameter of the menu
            // page. Example: styleID "X1" gives header + "Menu/default.aspx?group=Buying&url=" +
            // the encoded header + "StyleMaster/index.aspx?styleID=X1".
            string url = HttpUtility.UrlEncode(SystemFunction.RequestHeader() + "StyleMaster/index.aspx?styleID=" + styleID);
            string groupname = "Buying";
            return SystemFunction.RequestHeader() + "Menu/default.aspx?group=" + groupname + "&url=" + url;
        }

        #region Save Style
        /// <summary>
        /// Save Style
        /// </summary>
        public void SaveStyle(string styleString, int year, string desginby, string apply, string brand,
            string line, string cate, int season, string core, string standDesc, string localDesc, string feature, string advantage, string benefit,
            string gender, string composition, string construction, string neckline, string sleeve, string fit, string details, string washing,
            string topbontom, string garmenttype, int orderQty)
        {
            // Only the working copy changes here and nothing is written to the database; the data
            // is stored when the style is submitted or approved.
            StyleRef Style = StyleData;
            Style.Smcode = styleString;
            // Only the year matters, so the date is fixed to 1 January.
            Style.Smyear = new DateTime(year, 1, 1);
            Style.Design = desginby;
            Style.Apply = apply;
            Style.Smbran = brand;
            Style.Smline = line;
            Style.Smcore = core;

            // cate is a subcategory ID, and Smcate takes the ID of its parent category.
            TalmetraStyleSubCate subCate = EntityBase<TalmetraStyleSubCateRef, TalmetraStyleSubCateDB, TalmetraStyleSubCateHome>.Home.GetTalmetraStyleSubCate(cate);
            Style.Smcate = subCate.Category.Id;

            // The season number is stored through SystemFunction.DecimalToHex.
            Style.Smseas = SystemFunction.DecimalToHex(season);

            // Desc must already exist; InitStyleData creates it for new styles.
            Style.Desc.Edes = standDesc;
            Style.Desc.Ldes = localDesc;

            Style.StyleAttitudes.Benefit  = benefit;
            Style.StyleAttitudes.Advantage  = advantage;
            Style.StyleAttitudes.Feat  = feature;
            Style.StyleAttitudes.SubCate  = subCate; 
            Style.StyleAttitudes.Gender = new TalmetraStyleGender(gender);
            Style.StyleAttitudes.Composition = new TalmetraStyleComposition(composition);
            Style.StyleAttitudes.Construction  = new TalmetraStyleConstruction(construction);
            Style.StyleAttitudes.Neckline = new TalmetraStyleNeckline(neckline);
            Style.StyleAttitudes.Sleeve = new TalmetraStyleSleeve(sleeve);
            Style.StyleAttitudes.Fit = new TalmetraStyleFit(fit);
            Style.StyleAttitudes.Detail = new TalmetraStyleDetail(details);
            Style.StyleAttitudes.Wash = new TalmetraStyleWash(washing);
            Style.StyleAttitudes.TopBottom = new TalmetraStyleTopBottom(topbontom);
            Style.StyleAttitudes.GarmentType = new TalmetraStyleGarment(garmenttype);

            Style.TotalOrderQty = orderQty;            
            StyleData = Style;
        }
        /// <summary>
        /// 根據款號和年份,判斷是否可以保存
        /// </summary>
        public bool EnableSaveStyle(string styleString, int year)
        {
            // Saving is refused when the code already exists for that year.
            if (EntityBase<StyleRef, StyleDB, StyleHome>.Home.IsExistsStyleCode(styleString, year))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public bool StyleCodeIsFull(string prefix, string cate, string year, int season)
        {
            // Passes the question straight to the subcategory home.
            return EntityBase<TalmetraStyleSubCateRef, TalmetraStyleSubCateDB, TalmetraStyleSubCateHome>.Home.SubCateStyleCodeIsFull(prefix, cate, year, season);
        }
        #endregion
        #region Navigate

        /// <summary>
        /// 返回到 款號列表 页面
        /// </summary>
        public void GotoStyleList()
        {
            // The navigate value names the target page, and Navigate moves there.
            State.NavigateValue = "StyleMaintainList";
            Navigate();
        }

        /// <summary>
        /// 跳轉到 款號 明細页面
        /// </summary>
        public void GotoStyleDetail()
        {     
            // When an apply code has an established status that points to a real style,
            // SelectStyle is switched to that style ID before the data is loaded.
            if (SelectStyle != "new")
            {
                TalmetraStyleStatus status = EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.Home.GetStyleStatus(SelectStyle);
                if (status != null)
                {
                    if (status.Established)
                    {
                        if (status.StyleID.Trim().Length != 0)
                            SelectStyle = status.StyleID;
                    }
                }
            }
            // Builds StyleData before the permission checks below, because EnableStyleReject reads
            // it.
            InitStyleData(SelectStyle);
            // When a user who may approve or reject opens a request that is still pending, it is
            // marked as read.
            if (EnableStyleApprove || EnableStyleReject)
            {
                
                StyleStatusRef sty = EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.Home.GetStyleStatus(SelectStyle).Soul;
                if (sty.Status == TalmetraStyleStatus.Status.Apply)
                {
                    ReadApplyByRCU(SelectStyle, true);
                }
            }
            State.NavigateValue = "StyleMaintainDetail";
            Navigate();
        }

        #endregion
        /// <summary>
        /// 获取当前用户的品牌
        /// </summary>
        public TalmetraBrand[] GetBrands()
        {
            // Reads the brands from the stored user each time, so it needs InitTheState to have
            // run.
            return TheState.Soul.User.GetControlBrand();
        }
    }
}
