/*
 * Drives the Color task's controller through the UIP manager as a page would: seeding users, roles
 * and brands, then building boards, colours and original colours with direct inserts and checking
 * what the controller lists, opens, edits and saves. Tests share one database, so each test uses
 * its own board ids, years and colour codes and does not see rows from the others. Every test
 * starts with Start, which begins the navigation task and runs InitTheState for a user. Only after
 * that are the controller's lists, open board and views ready. Board edits are made on the open
 * board (ColorBoardData) and are written to the database only by SaveColorBoardtoDB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ixdenex.ColorMaintain;
using Ixdenex.Entity;
using Microsoft.ApplicationBlocks.UIProcess;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>Colour boards and original colours through the Color task's controller.</summary>
    [Collection("Database")]
    public class ColorTests
    {
        /// <summary>
        /// Static so the users, roles and brands are inserted only once, although xUnit builds a
        /// new instance for each test.
        /// </summary>
        private static bool _usersMade;

        public ColorTests()
        {
            if (_usersMade) return;
            _usersMade = true;
            // Brands CB1 and CB2 are the only ones the designer role controls; boards of any other
            // brand, such as CB9, must be left out of the lists.
            Exec("insert into mfbrnd (brbran, brshop, brbitn, brstyl) values ('CB1','1',134217728,'C1'), ('CB2','2',268435456,'C2')");
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values "
                + "('c.ann','C1','Ann','c.ann@shop.example',5,3,'pw','',2), ('c.bob','C2','Bob','c.bob@shop.example',5,3,'pw','',2)");
            // c.ann gets the designer role, and c.bob gets only the viewer role.
            Exec("insert into syrole (rorole, rodesc) values ('C.DESIGN','Designer'), ('C.VIEW','Viewer')");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('C.DESIGN','c.ann','Y'), ('C.VIEW','c.bob','Y')");
            // Only the designer role gets a ControlBrand property, so c.bob ends up with no brand
            // and is refused.
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','C.DESIGN','ControlBrand','CB1;CB2')");
        }

        /// <summary>Starts the task as a page does and sets it up for the user.</summary>
        private static ColorController Start(string user)
        {
            // The controller comes from the task registered as "Color", as on a page, and not from
            // calling its constructor.
            ColorController controller = (ColorController)UIPManager.StartNavigationTask("Color");
            // InitTheState must run before any other call; it fills the brand list, year, seasons
            // and active flag from the user.
            controller.InitTheState(TalmetraUser.Home.GetUser(user));
            return controller;
        }

        private static void Board(int id, string brand, int year, string season, string active)
        {
            // The remark is "Board " plus the id, and every board is owned by c.ann; C5 reads this
            // remark back.
            Exec("insert into mfcbrd (cbiden, cbbran, cbyear, cbseas, cbremk, cbactv, cbuser) values ("
                + id + ",'" + brand + "'," + year + ",'" + season + "','Board " + id + "','" + active + "','c.ann')");
        }

        /// <summary>A colour of a board at a row, with its original colours in order.</summary>
        private static void Colour(int board, string code, int row, params string[] pantones)
        {
            Exec("insert into mfstdc (sciden, sccolr, scstdc, sccrow, scccol, scdesc, scrfcd) values ("
                + board + ",'" + code + "','" + pantones[0] + "'," + row + ",1,'Colour " + code + "','')");
            // The first original colour is also stored as the colour's own code above, and each
            // original gets its index in sdlcol, which sets the order it is read back in.
            for (int i = 0; i < pantones.Length; i++)
                Exec("insert into mfstdd (sdiden, sdcolr, sdstdc, sdlcol) values (" + board + ",'" + code + "','" + pantones[i] + "'," + i + ")");
        }

        /// <summary>Original colours of brand CB1, each with its English description.</summary>
        private static void Pantones(params string[] codes)
        {
            foreach (string code in codes)
            {
                // Every original colour belongs to CB1, is active, and has season 1 and series 2,
                // the values C6 reads back.
                Exec("insert into mfpton (ptpton, ptdesc, ptbran, ptactv, ptsean, ptseri) values ('" + code + "','Pantone " + code + "','CB1','Y',1,2)");
                // The description row uses language 3, the English description named in the
                // summary above, which the controller returns as the colour's description.
                Exec("insert into mfdesc (dsclas, dsokey, dslang, dsldes) values ('ORGCOLOR','" + code + "',3,'Pantone " + code + "')");
            }
        }

        private static string[] Codes(List<TalmetraBaseColor> colours)
        {
            // Codes are trimmed before they are compared, so padding in stored values cannot
            // change the result.
            return colours.ConvertAll(c => c.ColorCode.Trim()).ToArray();
        }

        private static string[] Ids<T>(List<T> entities) where T : Entity.Entity
        {
            return entities.ConvertAll(e => e.Id).ToArray();
        }

        [Fact]
        public void C1_InitTheStateListsTheUsersActiveBoardsOfThisYear()
        {
            // This uses the current year, because InitTheState sets the controller's year to
            // today's year.
            int year = DateTime.Today.Year;
            Board(9101, "CB1", year, "Spring", "Y");
            // A board of brand CB9 is outside the user's brands, so only 9101 is listed.
            Board(9102, "CB9", year, "Spring", "Y");

            ColorController controller = Start("c.ann");

            Assert.Equal(year, controller.Year);
            Assert.Equal(new string[] { "CB1", "CB2" }, Array.ConvertAll(controller.BrandList, b => b.Id));
            // All four seasons start out selected, together with active-only.
            Assert.Equal(4, controller.Seasons.Length);
            Assert.True(controller.ShowActive);
            Assert.True(controller.TheStateInit);
            // An empty sort string still returns the filtered boards.
            Assert.Equal(new string[] { "9101" }, Ids(controller.GetUserColorBoards("")));
        }

        [Fact]
        public void BoardsAreFilteredByBrandSeasonTextAndActiveFlagAndSorted()
        {
            // Year 2901 keeps these boards apart from every other test's boards.
            Board(9103, "CB2", 2901, "Summer Autumn", "Y");
            Board(9104, "CB1", 2901, "Spring", "Y");
            Board(9105, "CB9", 2901, "Spring", "Y");
            Board(9106, "CB1", 2901, "Winter", "Y");
            Board(9107, "CB1", 2901, "Spring", "N");
            ColorController controller = Start("c.ann");
            controller.Year = 2901;
            TalmetraSeason[] all = TalmetraSeasonCollection.AllSeasons;
            // Selecting two seasons drops Winter board 9106, and 9103 stays although its season
            // text has two words.
            controller.Seasons = new TalmetraSeason[] { all[0], all[2] };

            // 9105 is out by brand and 9107 because it is inactive; sorting by BoardId desc puts
            // 9104 before 9103.
            Assert.Equal(new string[] { "9104", "9103" }, Ids(controller.GetUserColorBoards("BoardId desc")));
            Assert.True(controller.IsSeasonSelect(all[0]));
            Assert.False(controller.IsSeasonSelect(all[1]));
            controller.ShowActive = false;
            // With ShowActive false the list holds only inactive boards, so it is not a list of
            // all boards.
            Assert.Equal(new string[] { "9107" }, Ids(controller.GetUserColorBoards("Season")));
            TalmetraBrand[] cb1 = { controller.BrandList[0] };
            // The overload takes year, brands, seasons and active flag directly: with CB1 and all
            // seasons it gives 9104 and 9106, Spring before Winter.
            Assert.Equal(new string[] { "9104", "9106" }, Ids(controller.GetUserColorBoards(2901, cb1, all, true, "Season asc")));
        }

        [Fact]
        public void C2_OpenANewBoardWithDefaultsOrAStoredOne()
        {
            Pantones("CP111A", "CP111B", "CP111C");
            Board(9111, "CB2", 2902, "Summer", "Y");
            Colour(9111, "C1", 0, "CP111A", "CP111B");
            Colour(9111, "C2", 1, "CP111C");
            ColorController controller = Start("c.ann");

            // Iden -1 opens a new board and not a stored one.
            controller.Iden = -1;
            controller.GoToColorBoardDetail();
            ColorBoardRef board = controller.ColorBoardData;
            Assert.Equal("ColorBoardDetail", controller.CurrentView);
            // A new board has id "-1", the first controlled brand, this year, Spring, active, the
            // user as owner and no colours.
            Assert.Equal(new object[] { "-1", "CB1", DateTime.Today.Year, "Spring", "Y", "c.ann", 0 },
                new object[] { board.BoardId, board.Brand.Id, board.Year, board.Season, board.Active, board.Owner, board.ColorList.Count });

            controller.Iden = 9111;
            controller.GoToColorBoardDetail();
            board = controller.ColorBoardData;
            Assert.Equal(new object[] { "CB2", 2902, "Summer" }, new object[] { board.Brand.Id, board.Year, board.Season });
            // Colours come in row order, and each colour's originals come in their sdlcol order.
            Assert.Equal(new string[] { "C1", "C2" }, Codes(board.ColorList));
            Assert.Equal(new string[] { "CP111A", "CP111B" }, Ids(board.ColorList[0].OrginalColors));
        }

        [Fact]
        public void C3_EditTheOpenBoardsColourList()
        {
            Pantones("CP121A", "CP121B", "CP121C");
            Board(9121, "CB1", 2902, "Spring", "Y");
            Colour(9121, "C1", 0, "CP121A");
            Colour(9121, "C2", 1, "CP121B");
            Board(9122, "CB1", 2902, "Winter", "Y");
            Colour(9122, "C9", 0, "CP121C");
            ColorController controller = Start("c.ann");
            controller.Iden = 9121;
            controller.GoToColorBoardDetail();

            // This adds C3 to the open board and looks up its original colour's description,
            // "Pantone CP121C", from the mfdesc row.
            controller.UpdateColorList("C3", new ColorBroadLoaction(1, 3), "CP121C");
            Assert.Equal("Pantone CP121C", controller.ColorDesc);
            Assert.Equal(new string[] { "C1", "C2", "C3" }, Codes(controller.ColorBoardData.ColorList));
            // A colour saved on the board stays; one only in the open board may go.
            Assert.False(controller.CheckRemovedColor(9121, "C1"));
            // C3 is only in the open board and not saved under 9121, so it may be removed.
            Assert.True(controller.CheckRemovedColor(9121, "C3"));

            // Copying replaces the open board's colour list with 9122's, but the open board stays
            // 9121.
            controller.CopyColorList("9122");
            Assert.Equal(new string[] { "C9" }, Codes(controller.ColorBoardData.ColorList));
            Assert.Equal("9121", controller.ColorBoardData.BoardId);
        }

        [Fact]
        public void InsertGoesBeforeTheReferenceEditMatchesTheListRemovingTheLastOriginalRemovesTheColour()
        {
            Pantones("CP131A", "CP131B", "CP131D", "CP131E");
            Board(9131, "CB1", 2902, "Spring", "Y");
            Colour(9131, "C1", 0, "CP131A");
            Colour(9131, "C2", 1, "CP131B");
            ColorController controller = Start("c.ann");
            controller.Iden = 9131;
            controller.GoToColorBoardDetail();

            // Insert reads newColor, refColor and ColorDesc, so they are set before AddColorList.
            controller.Operate = "Insert";
            controller.newColor = "C4";
            controller.refColor = "C2";
            controller.ColorDesc = "Navy";
            // Original codes are joined with "^", in order; the new colour goes in before the
            // reference colour C2.
            controller.AddColorList("CP131D^CP131E");
            List<TalmetraBaseColor> colours = controller.ColorBoardData.ColorList;
            Assert.Equal(new string[] { "C1", "C4", "C2" }, Codes(colours));
            Assert.Equal(new string[] { "CP131D", "CP131E" }, Ids(colours[1].OrginalColors));

            // Edit works on the colour still named in newColor, C4, and replaces both its
            // description and its original list.
            controller.Operate = "Edit";
            controller.ColorDesc = "Dark navy";
            controller.AddColorList("CP131E^CP131A");
            colours = controller.ColorBoardData.ColorList;
            Assert.Equal("Dark navy", colours[1].Description);
            Assert.Equal(new string[] { "CP131E", "CP131A" }, Ids(colours[1].OrginalColors));

            // Removing one original keeps C4 while it still has another.
            controller.RemoveFromColorList("C4", "CP131E");
            Assert.Equal(new string[] { "CP131A" }, Ids(controller.ColorBoardData.ColorList[1].OrginalColors));
            // Removing C4's last original removes C4 from the list too.
            controller.RemoveFromColorList("C4", "CP131A");
            Assert.Equal(new string[] { "C1", "C2" }, Codes(controller.ColorBoardData.ColorList));
        }

        [Fact]
        public void C4_SavedBoardsReadBackWithTheirColoursAndOriginalColoursInOrder()
        {
            Pantones("CP141A", "CP141B", "CP141C");
            // The highest board id of these tests, so that new ids come after every fixed one.
            Board(9199, "CB1", 2903, "Spring", "Y");
            Colour(9199, "C1", 0, "CP141A");
            ColorController controller = Start("c.ann");

            controller.Iden = -1;
            controller.GoToColorBoardDetail();
            // These colours exist only in the open board until SaveColorBoardtoDB writes them.
            controller.UpdateColorList("C1", new ColorBroadLoaction(1, 1), "CP141A");
            controller.UpdateColorList("C2", new ColorBroadLoaction(1, 2), "CP141B");
            controller.Operate = "Insert";
            controller.newColor = "C3";
            controller.refColor = "C1";
            controller.ColorDesc = "Mint";
            controller.AddColorList("CP141C^CP141A");
            // The arguments are brand, year, season, remark and active flag. Without an owner
            // argument the board keeps the current user.
            string id = controller.SaveColorBoardtoDB("CB2", 2903, "Autumn", "New board", true);

            // A new board gets a fresh id above 9199, the highest fixed one, and the open board
            // takes that id.
            Assert.True(int.Parse(id) > 9199);
            Assert.Equal(id, controller.ColorBoardData.BoardId);
            TalmetraColorBoard board = controller.GetColorBoard(id);
            Assert.Equal(new object[] { "CB2", 2903, "Autumn", "New board", "Y", "c.ann" },
                new object[] { board.Brand.Id, board.Year, board.Season, board.Remark, board.Active, board.Owner });
            List<TalmetraBaseColor> colours = controller.GetBoardColors(id);
            // C3 reads back first because it was inserted before C1, and the saved order follows
            // the open list.
            Assert.Equal(new string[] { "C3", "C1", "C2" }, Codes(colours));
            Assert.Equal(new string[] { "CP141C", "CP141A" }, Ids(colours[0].OrginalColors));
            // The colour's own code is its first original, CP141C, and its description is the one
            // set for the insert.
            Assert.Equal(new object[] { "CP141C", "Mint" }, new object[] { colours[0].PantoneCode, colours[0].Description });

            controller.Iden = 9199;
            controller.GoToColorBoardDetail();
            controller.UpdateColorList("C2", new ColorBroadLoaction(1, 2), "CP141B");
            // Saving a stored board keeps its id; false is stored as "N", and the last argument
            // sets the owner to c.bob.
            Assert.Equal("9199", controller.SaveColorBoardtoDB("CB1", 2903, "Winter", "", false, "c.bob"));
            board = controller.GetColorBoard("9199");
            Assert.Equal(new object[] { "Winter", "N", "c.bob" }, new object[] { board.Season, board.Active, board.Owner });
            Assert.Equal(new string[] { "C1", "C2" }, Codes(controller.GetBoardColors("9199")));
        }

        [Fact]
        public void C5_ReadABoardAndItsColours()
        {
            Pantones("CP151A");
            Board(9151, "CB2", 2904, "Winter", "N");
            Colour(9151, "C5", 3, "CP151A");

            ColorController controller = Start("c.ann");
            TalmetraColorBoard board = controller.GetColorBoard("9151");

            Assert.Equal(new object[] { "CB2", 2904, "Winter", "Board 9151", "N" },
                new object[] { board.Brand.Id, board.Year, board.Season, board.Remark, board.Active });
            TalmetraBaseColor colour = controller.GetBoardColors("9151")[0];
            // The stored row 3 comes back as Location.ClientY and column 1 as Location.ClientX.
            Assert.Equal(new object[] { "C5", "CP151A", 3, 1, "Colour C5" },
                new object[] { colour.ColorCode, colour.PantoneCode, colour.Location.ClientY, colour.Location.ClientX, colour.Description });
            // An id with no board gives null, not an exception.
            Assert.Null(controller.GetColorBoard("9159"));
        }

        [Fact]
        public void C6_SearchReadCreateAndDeleteOriginalColours()
        {
            Pantones("CP161A", "CP161B");
            ColorController controller = Start("c.ann");

            // Searching in lower case still finds the codes stored in upper case.
            Assert.Equal(new string[] { "CP161A", "CP161B" }, controller.GetAllOrginalColor("cp161").ConvertAll(p => p.Code).ToArray());
            TalmetraOrginalColor read = controller.GetOrginalColor("CP161A");
            Assert.True(read.Established);
            Assert.Equal(new object[] { "Pantone CP161A", "CB1", true, 1, 2 },
                new object[] { read.Soul.PantoneDescription, read.Soul.BrandId, read.Soul.IsActive, read.Soul.SeasonID, read.Soul.ColorSeries });

            string image = Guid.NewGuid().ToString();
            // The code "New" makes a new original colour; the first argument is the image id and
            // the fifth is the brand.
            controller.UpdateOriginalColor(image, "New", "C6 coral", false, "CB2", true, "", "", "c.ann");
            TalmetraOrginalColorRef made = controller.GetAllOrginalColor("C6 coral")[0];
            // The new colour's code is generated with its brand, CB2, at the start.
            Assert.StartsWith("CB2", made.Code);
            Assert.Equal(new object[] { "CB2", true }, new object[] { made.BrandId, made.IsActive });
            TalmetraOrginalColor saved = controller.GetOrginalColor(made.Code);
            Assert.Equal("C6 coral", saved.Description.English);
            // The image id is stored as the colour's ImageId property.
            Assert.Equal(image, saved.GetProperty("ImageId"));

            // Deleting returns true, and afterwards a search by the code finds nothing.
            Assert.True(controller.DeletePantone(made.Code, "c.ann"));
            Assert.Empty(controller.GetAllOrginalColor(made.Code));
        }

        [Fact]
        public void AnOriginalColourWithADescriptionIsLeftUnchanged()
        {
            Pantones("CP171A");
            ColorController controller = Start("c.ann");

            // The colour already exists with a description, so the new description, brand and
            // active flag are not stored.
            controller.UpdateOriginalColor(Guid.NewGuid().ToString(), "CP171A", "Other", true, "CB2", false, "", "", "c.bob");

            TalmetraOrginalColorRef kept = controller.GetAllOrginalColor("CP171A")[0];
            Assert.Equal(new object[] { "Pantone CP171A", "CB1", true }, new object[] { kept.PantoneDescription, kept.BrandId, kept.IsActive });
        }

        [Fact]
        public void C7_UploadedImagesAreKeptUnderTheirCacheId()
        {
            ColorState state = (ColorState)Start("c.ann").State;
            string first = Guid.NewGuid().ToString();
            string second = Guid.NewGuid().ToString();

            // The cache id is the key for the uploaded images saved below.
            string cache = state.GetcacheId();
            state.SaveUploadedImage(cache, first);
            state.SaveUploadedImage(cache, second);

            DataTable images = state.getUploadedImages(cache).Tables[0];
            // Images come back in the order they were saved, one per row in the first column.
            Assert.Equal(new string[] { first, second }, new string[] { (string)images.Rows[0][0], (string)images.Rows[1][0] });
        }

        [Fact]
        public void C8_EveryViewIsReachedByItsNavigation()
        {
            ColorController controller = Start("c.ann");
            List<string> views = new List<string> { controller.CurrentView };

            controller.GotoOriginalColor();
            views.Add(controller.CurrentView);
            controller.GoToPantoneColorPickerSelect();
            views.Add(controller.CurrentView);
            controller.GoToPantonePickerSelect();
            views.Add(controller.CurrentView);
            controller.GoToColorDetail();
            views.Add(controller.CurrentView);
            controller.GoToColorBoard();
            views.Add(controller.CurrentView);

            // A started task opens on ColorBoard, and each call moves to its own view.
            Assert.Equal(new string[] { "ColorBoard", "OriginalColor", "PantonePickerColorSelect", "PantonePickerSelect", "ColorBoardDetail", "ColorBoard" }, views.ToArray());
        }

        [Fact]
        public void AUserWithNoBrandIsRefused()
        {
            // c.bob's role has no ControlBrand, so Start fails in InitTheState with this exact
            // message.
            Exception e = Assert.Throws<Exception>(() => Start("c.bob"));
            Assert.Equal("No ControlBrand of this user", e.Message);
        }
    }
}
