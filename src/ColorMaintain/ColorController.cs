/*
 * Drives the color board maintenance screens. Every property reads from or writes to
 * TheState.Soul, and most setters call Save right after writing. Board queries and database
 * updates go through TheState.ColorMaintain. The board being edited lives in ColorBoardData:
 * GoToColorBoardDetail loads it from Iden, UpdateColorList, AddColorList, RemoveFromColorList and
 * CopyColorList change its colors in memory, and SaveColorBoardtoDB writes it and stores the
 * returned id. InitTheState has to run first, because it sets CurrentUser, the brand list, year,
 * seasons and active flag that filtering and new boards read.
 */
using System;
using System.Collections.Generic;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Entity;
namespace Ixdenex.ColorMaintain
{
    public class ColorController : ControllerBase
    {

        /// <summary>
        /// Casts the navigator-supplied state, so an InvalidCastException follows if the controller
        /// is wired to a state that is not a ColorState.
        /// </summary>
        protected ColorState TheState
        {
            get { return (ColorState)base.State; }
        }

        public ColorController(Navigator navigator)
            : base(navigator)
        {
           
        }

        /// <summary>
        /// Board id used by GoToColorBoardDetail; the value -1 means a new, unsaved board (see
        /// InitColorBoardData).
        /// </summary>
        public int Iden
        {
            get { return TheState.Soul.Iden; }
            set { TheState.Soul.Iden = value; TheState.Save(); }
        }

        public TalmetraBrand Brand
        {
            get { return TheState.Soul.Brand; }
            set { TheState.Soul.Brand = value; TheState.Save(); } 
        }

        public TalmetraBrand[] BrandList
        {
            get { return TheState.Soul.BrandList; }
            set { TheState.Soul.BrandList = value; TheState.Save(); }
        }

        public TalmetraSeason[] Seasons
        {
            get { return TheState.Soul.Seasons; }
            set { TheState.Soul.Seasons = value; TheState.Save(); }
        }

        public int Year
        {
            get { return TheState.Soul.Year; }
            set { TheState.Soul.Year = value; TheState.Save(); }
        }

        public bool TheStateInit
        {
            get { return TheState.Soul.TheStateInit; }
        }

        public bool isColorTab
        {
            get { return TheState.Soul.isColorTab; }
            set { TheState.Soul.isColorTab = value; TheState.Save(); }
        }

        public string Operate
        {
            get { return TheState.Soul.Operate; }
            set { TheState.Soul.Operate = value; TheState.Save(); }
        }

        public string refColor
        {
            get { return TheState.Soul.refColor; }
            set { TheState.Soul.refColor = value; TheState.Save(); }
        }

        public string newColor
        {
            get { return TheState.Soul.newColor; }
            set { TheState.Soul.newColor = value; TheState.Save(); }
        }

        public string ColorDesc
        {
            get { return TheState.Soul.ColorDesc; }
            set { TheState.Soul.ColorDesc = value; TheState.Save(); }
        }

        public ColorBoardRef ColorBoardData
        {
            get { return TheState.Soul.ColorBoardData; }
            set { TheState.Soul.ColorBoardData = value; TheState.Save(); }
        }

        /// <summary>
        /// Stored as "Y"/"N" in Soul.Active; any value other than "Y" reads as false, and the
        /// setter only ever writes "Y" or "N".
        /// </summary>
        public bool ShowActive
        {
            get { return TheState.Soul.Active == "Y" ? true : false; }
            set { TheState.Soul.Active = value ? "Y" : "N"; TheState.Save(); } 
        }

        public string RefPantone
        {
            get { return TheState.Soul.RefPantone; }
            set { TheState.Soul.RefPantone = value; TheState.Save(); }
        }

        public string Direction
        {
            get { return TheState.Soul.Direction; }
            set { TheState.Soul.Direction = value; }
        }

        public TalmetraColorBoard GetColorBoard(string id)
        {
            return TheState.ColorMaintain.GetColorBoard(id);
        }

        /// <summary>
        /// Uses the filters kept in the state (year, brands, seasons, active flag), so InitTheState
        /// must have run or the arrays may be null.
        /// </summary>
        public List<TalmetraColorBoard> GetUserColorBoards(string sortParameter)
        {
            return GetUserColorBoards(TheState.Soul.Year, TheState.Soul.BrandList, TheState.Soul.Seasons, ShowActive, sortParameter);
        }

        /// <summary>
        /// Loads every board for the year and keeps those that pass all three filters. An empty
        /// brands or seasons array makes every board fail, so the result is empty; a null array
        /// throws. Sorting happens only for a non-empty sortParameter; otherwise the repository
        /// order is kept.
        /// </summary>
        public List<TalmetraColorBoard> GetUserColorBoards(int year,TalmetraBrand[] brands,TalmetraSeason[] seasons,bool isActive,string sortParameter)
        {
            List<TalmetraColorBoard> boardList = new List<TalmetraColorBoard>();
            List<TalmetraColorBoard> resultBoardList = new List<TalmetraColorBoard>();
            boardList = TheState.ColorMaintain.GetColorBoards(year);
            for (int j = 0; j < boardList.Count; j++)
            {
                if (ExistsBrand(boardList[j], brands) && ExistsSeason(boardList[j], seasons) && ExistsActive(boardList[j], isActive))
                {
                    resultBoardList.Add(boardList[j]);

                }
            }
            if (!string.IsNullOrEmpty(sortParameter))
            {
                resultBoardList.Sort(new ColorBoardCompare(sortParameter));
            }
            return resultBoardList;
        }

        /// <summary>
        /// True when the board's flag agrees with the requested one. For example, a board with
        /// Active "N" matches only when isActive is false.
        /// </summary>
        private bool ExistsActive(TalmetraColorBoard talmetraColorBoard, bool isActive)
        {
            bool gioactive = talmetraColorBoard.Active == "Y" ? true : false;
            return gioactive == isActive ? true : false;
        }

        /// <summary>
        /// A board passes if its Season contains the Text of any selected season; the loop stops at
        /// the first hit.
        /// </summary>
        private bool ExistsSeason(TalmetraColorBoard talmetraColorBoard,TalmetraSeason[] season)
        {
            bool exist = false;
            for (int j = 0; j < season.Length; j++)
            {
                if(talmetraColorBoard.Season.Contains(season[j].Text))
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }

        /// <summary>
        /// Matches on brand Id only, not on object identity, so brand instances loaded separately
        /// still compare equal.
        /// </summary>
        private bool ExistsBrand(TalmetraColorBoard talmetraColorBoard, TalmetraBrand[] brands)
        {
            bool exist = false;
            foreach (TalmetraBrand brand in brands)
            {
                if (talmetraColorBoard.Brand.Id == brand.Id)
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }

        public List<TalmetraBaseColor> GetBoardColors(string boardid)
        {
            return TheState.ColorMaintain.GetBoardColors(boardid);
        }

        public List<TalmetraOrginalColorRef> GetAllOrginalColor(string searchcode)
        {
            return TheState.ColorMaintain.GetAllOrginalColor(searchcode);
        }

        public void UpdateOriginalColor(string guid, string pantone, string colordesc, bool isstandard, string brandid, bool isactive, string refpantone, string direction, string username)
        {
            TheState.ColorMaintain.UpdateOriginalColor(guid, pantone, colordesc, isstandard, brandid, isactive, refpantone, direction, username);
        }

        public TalmetraOrginalColor GetOrginalColor(string id)
        {
            return TheState.ColorMaintain.GetOrginalColor(id);
        }

        /// <summary>
        /// Throws before any default is set when the user controls no brand, because later code
        /// takes canControlBrands[0]. Defaults are the current calendar year, all seasons and
        /// active boards only. TheStateInit is then raised so callers can tell setup has run, and a
        /// single Save persists everything.
        /// </summary>
        public void InitTheState(TalmetraUser user)
        {
            TheState.Soul.CurrentUser = user;
            TheState.Soul.BrandList = user.GetControlBrand();
            if (TheState.Soul.BrandList == null || TheState.Soul.BrandList.Length == 0) throw new Exception("No ControlBrand of this user");
            TheState.Soul.Year = DateTime.Today.Year;
            TheState.Soul.Seasons = TalmetraSeasonCollection.AllSeasons;
            TheState.Soul.TheStateInit = true;
            TheState.Soul.Active = "Y";
            TheState.Save();
        }

        /// <summary>
        /// Compares trimmed texts, so a stored "SS " still matches a requested "SS".
        /// </summary>
        public bool IsSeasonSelect(TalmetraSeason s)
        {
            bool seasonSelect = false;
            foreach (TalmetraSeason season in Seasons)
            {
                if (season.Text.Trim() == s.Text.Trim())
                {
                    seasonSelect = true;
                    break;
                }
            }
            return seasonSelect;
        }

        /// <summary>
        /// For -1, builds a blank board with BoardId "-1", the user's first control brand, this
        /// year, the first season, active and owned by the current user. Otherwise it loads the
        /// board and rebuilds its color list by fetching each color again by board and code.
        /// Assigning ColorBoardData at the end saves it.
        /// </summary>
        private void InitColorBoardData(int Iden)
        {
            ColorBoardRef colorData = null;
            if (Iden == -1)
            {
                colorData = new ColorBoardRef();
                colorData.BoardId = Iden.ToString();
                TalmetraBrand[] canControlBrands = TheState.Soul.CurrentUser.GetControlBrand();
                colorData.Brand = canControlBrands[0];
                colorData.Year = DateTime.Today.Year;
                colorData.Season = TalmetraSeasonCollection.AllSeasons[0].Text;
                colorData.Remark = string.Empty;
                colorData.Active = "Y";
                colorData.Owner = TheState.Soul.CurrentUser.Id;
                colorData.ColorList = new List<TalmetraBaseColor>();
            }
            else
            {
                TalmetraColorBoard talmetraColorBoard = TalmetraColorBoard.Home.GetColorBoard(Iden.ToString());
                colorData = talmetraColorBoard.Soul;
                List<TalmetraBaseColor> colors = new List<TalmetraBaseColor>();
                for (int i = 0; i < talmetraColorBoard.ColorList.Count;i++ )
                {
                    TalmetraBaseColor color = TalmetraBaseColor.Home.GetTalmetraBaseColor(talmetraColorBoard.ColorList[i].ColorBroad, talmetraColorBoard.ColorList[i].ColorCode);
                    colors.Add(color);
                }
                colorData.ColorList = colors;
            }
            ColorBoardData = colorData;
        }

        /// <summary>
        /// An empty user makes the other overload fall back to the current user's Id as owner.
        /// </summary>
        public string SaveColorBoardtoDB(string brandId, int year, string season, string remark, bool active)
        {
            return SaveColorBoardtoDB(brandId, year, season, remark, active, string.Empty);
        }

        /// <summary>
        /// Overwrites the header fields of the in-memory board and resolves the brand by id.
        /// UpdateColorBoard returns the stored id, which is written back so a board created as "-1"
        /// carries its real id on the next save.
        /// </summary>
        public string SaveColorBoardtoDB(string brandId, int year, string season, string remark, bool active,string user)
        {
            ColorBoardRef colorData = ColorBoardData;
            colorData.Brand = TalmetraBrand.Home.GetBrand(brandId);
            colorData.Year = year;
            colorData.Season = season;
            colorData.Active = active?"Y":"N";
            colorData.Remark = remark;
            colorData.Owner = user.Equals(string.Empty) ? TheState.Soul.CurrentUser.Id : user;
            string boardId = TheState.ColorMaintain.UpdateColorBoard(colorData);
            colorData.BoardId = boardId;
            ColorBoardData = colorData;
            return boardId;
        }

        /// <summary>
        /// 根据传入的色号更新Session里面保存的ColorBoard类，没有相同的颜色代码就加入队列；否则更新
        /// </summary>
        /// <param name="colorCode">色号</param>
        /// <param name="locate">颜色板中的位置信息</param>
        /// <param name="pantone">原稿色号</param>
        public void UpdateColorList(string colorCode,ColorBroadLoaction locate,string pantone)
        {
            // The old entry with this code is removed whole (pantone passed empty), and the
            // rebuilt one is appended. A replaced color therefore moves to the end of the list.
            ColorBoardRef colorData = ColorBoardData;
            //先将ColorList中相同颜色代码的元素删除
            RemoveColor(colorCode, string.Empty,colorData);
            TalmetraOrginalColor orginalColor = new TalmetraOrginalColor(pantone);
            // Setting ColorDesc also saves it, and the same text becomes the new color's
            // description.
            ColorDesc = orginalColor.Description.English;
            string[] orginalColorCode = { pantone };
            TalmetraBaseColor color = new TalmetraBaseColor(new TalmetraColorBoard(colorData.BoardId), colorCode, ColorDesc, orginalColorCode, locate);
            colorData.ColorList.Add(color);
            ColorBoardData = colorData;
        }

        /// <summary>
        /// Applies the dialog's inputs kept in state (newColor, refColor, ColorDesc, Operate).
        /// pantonelist is '^'-separated, so "P1^P2" gives two original color ids.
        /// </summary>
        public void AddColorList(string pantonelist)
        {
            ColorBoardRef colorData = ColorBoardData;
            string[] newPantones = pantonelist.Split("^".ToCharArray());
            bool exiteNewColor = false;
            for(int i=0;i<colorData.ColorList.Count;i++)
            {
                // Edit mode on an existing entry: its description is updated and its original
                // colors are synced to exactly the ids in pantonelist.
                if (colorData.ColorList[i].ColorCode == newColor && Operate == "Edit")
                {
                    exiteNewColor = true;
                    colorData.ColorList[i].Description = ColorDesc;
                    for(int j=0;j<newPantones.Length;j++)
                    {
                        bool existThisColor = false;
                        for (int k = 0; k < colorData.ColorList[i].OrginalColors.Count; k++)
                        {
                            if (colorData.ColorList[i].OrginalColors[k].Id == newPantones[j])
                            {
                                existThisColor = true;
                                // Setting k to Count ends the inner loop once a match is found.
                                k = colorData.ColorList[i].OrginalColors.Count;
                            }
                        }
                        if (!existThisColor)
                        {
                            TalmetraOrginalColor originColor = new TalmetraOrginalColor(newPantones[j]);
                            // New original colors are loaded through GetData instead of kept as
                            // bare id objects.
                            originColor = (TalmetraOrginalColor)originColor.GetData();
                            colorData.ColorList[i].OrginalColors.Add(originColor);
                        }
                    }
                    for(int j=0;j<colorData.ColorList[i].OrginalColors.Count;j++)
                    {
                        bool existThisColor = false;
                        for (int k = 0; k < newPantones.Length; k++)
                        {
                            if (colorData.ColorList[i].OrginalColors[j].Id == newPantones[k])
                            {
                                existThisColor = true;
                            }
                        }
                        if (!existThisColor)
                        {
                            colorData.ColorList[i].OrginalColors.RemoveAt(j);
                            // Stepping j back after RemoveAt keeps the element that shifted into
                            // slot j from being skipped.
                            j--;
                        }
                    }
                }
            }
            // Otherwise the list is rebuilt around refColor. Any entry already using newColor is
            // removed first, so the code appears at most once from this path.
            if (!exiteNewColor)
            {
                RemoveColor(newColor, string.Empty, colorData);
                // The current entries are snapshotted into an array before Clear, since the
                // rebuild reads from the array while refilling the list.
                TalmetraBaseColor[] colors = new TalmetraBaseColor[ColorBoardData.ColorList.Count];
                ColorBoardData.ColorList.CopyTo(colors);
                colorData.ColorList.Clear();
                // Insert places the new color just before each entry whose code equals refColor;
                // the other branch places it just after. If no entry has refColor's code, the new
                // color is not added at all.
                if (Operate == "Insert")
                {
                    for (int i = 0; i < colors.Length; i++)
                    {
                        //找到参照色的时候加入新的颜色，并赋予行号、列号
                        if (colors[i].ColorCode == refColor)
                        {
                            // Row 1, with the column taken from the list count plus one at the
                            // moment of insertion.
                            TalmetraBaseColor color = new TalmetraBaseColor(new TalmetraColorBoard(colorData.BoardId), newColor, ColorDesc, newPantones, new ColorBroadLoaction(1, ColorBoardData.ColorList.Count + 1));
                            colorData.ColorList.Add(color);
                        }
                        colorData.ColorList.Add(colors[i]);
                    }
                }
                else
                {
                    for (int i = 0; i < colors.Length; i++)
                    { 
                        colorData.ColorList.Add(colors[i]);
                        //找到参照色的时候加入新的颜色，并赋予行号、列号
                        if (colors[i].ColorCode == refColor)
                        {
                            TalmetraBaseColor color = new TalmetraBaseColor(new TalmetraColorBoard(colorData.BoardId), newColor, ColorDesc, newPantones, new ColorBroadLoaction(1, ColorBoardData.ColorList.Count + 1));
                            colorData.ColorList.Add(color);
                        }
                    }
                }
            }
            ColorBoardData = colorData;
        }

        /// <summary>
        /// Only the first entry with the given code is handled, because of the break. The whole
        /// entry goes when pantone is empty or the entry has a single original color. Otherwise
        /// only the first original whose trimmed Id equals the trimmed pantone is dropped. For
        /// example, originals P1,P2 with pantone "P2 " leave the entry holding P1. Nothing changes
        /// when no id matches.
        /// </summary>
        private void RemoveColor(string colorCode, string pantone,ColorBoardRef colorData)
        {

            for (int i = 0; i < colorData.ColorList.Count; i++)
            {
                if (colorData.ColorList[i].ColorCode == colorCode)
                {
                    //如果原稿色号为空或者（ColorList中相应颜色代码的GioBaseColor的OrginalColors只有1个元素）则直接删除该元素；
                    if (string.IsNullOrEmpty(pantone) || colorData.ColorList[i].OrginalColors.Count == 1)
                    {
                        colorData.ColorList.RemoveAt(i);
                    }
                    //否则删除相应OrginalColors集合中相应的原稿色号的元素。
                    else
                    {
                        for (int j = 0; j < colorData.ColorList[i].OrginalColors.Count; j++)
                        {
                            if (colorData.ColorList[i].OrginalColors[j].Id.Trim() == pantone.Trim())
                            {
                                colorData.ColorList[i].OrginalColors.RemoveAt(j);
                                break;
                            }
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Reassigning ColorBoardData afterwards is what persists the change through the setter's
        /// Save.
        /// </summary>
        public void RemoveFromColorList(string colorCode, string pantoneCode)
        {
            ColorBoardRef colorData = ColorBoardData;
            RemoveColor(colorCode, pantoneCode,colorData);
            ColorBoardData = colorData;
        }

        public bool CheckRemovedColor(int boardid, string colorcode)
        {
            return TheState.ColorMaintain.CheckRemovedColor(boardid, colorcode);
        }

        /// <summary>
        /// Replaces only the color list of the board in progress with fresh copies of the source
        /// board's colors. Brand, year, season and the other header fields of the current board are
        /// left as they were.
        /// </summary>
        public void CopyColorList(string colorBoardId)
        {
            TalmetraColorBoard talmetraColorBoard = TalmetraColorBoard.Home.GetColorBoard(colorBoardId);
            ColorBoardRef colorData = ColorBoardData;
            List<TalmetraBaseColor> colors = talmetraColorBoard.ColorList;
            List<TalmetraBaseColor> currentColors = colorData.ColorList;
            // Clear acts on the current board's own list object, and that object is refilled and
            // assigned back.
            currentColors.Clear();
            for(int i = 0; i < colors.Count; i++)
            {
                TalmetraBaseColor color = TalmetraBaseColor.Home.GetTalmetraBaseColor(colors[i].ColorBroad, colors[i].ColorCode);
                currentColors.Add(color);
            }
            colorData.ColorList = currentColors;
            ColorBoardData = colorData;
        }

        public bool DeletePantone(string pantone,string username)
        {
            return TheState.ColorMaintain.DeletePantone(pantone,username);
        }

        #region for navigation

        public string CurrentView
        {
            get { return this.Navigator.CurrentState.CurrentView; }
        }

        /// <summary>
        /// Each navigation method sets NavigateValue, a key the Navigator uses to choose the next
        /// view, and then calls Navigate.
        /// </summary>
        public void GoToColorBoard()
        {
            State.NavigateValue = "COLORBOARD";
            this.Navigate();
        }

        public void GoToColorBoardDetail()
        {
            // Loads or creates the board for Iden before the detail view opens, which discards any
            // unsaved edits held in ColorBoardData.
            InitColorBoardData(Iden);
            State.NavigateValue = "COLORBOARDDETAIL";
            this.Navigate();
        }

        /// <summary>
        /// Opens the same detail view without reloading, so in-memory edits to ColorBoardData are
        /// kept.
        /// </summary>
        public void GoToColorDetail()
        {
            State.NavigateValue = "COLORBOARDDETAIL";
            this.Navigate();
        }

        public void GotoOriginalColor()
        {
            State.NavigateValue = "ORIGINALCOLOR";
            this.Navigate();
        }

        public void GoToPantoneColorPickerSelect()
        {
            State.NavigateValue = "PANTONEPICKERCOLORSELECT";
            Navigate();
        }

        public void GoToPantonePickerSelect()
        {
            State.NavigateValue = "PANTONEPICKERSELECT";
            Navigate();
        }

        #endregion for navigation

    }
}
