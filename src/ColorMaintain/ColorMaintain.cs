/*
 * Gives the color pages one object for color boards and original Pantone colors, passing each call
 * to the static Home or DB of the matching EntityBase type. Most methods pass straight through;
 * UpdateOriginalColor and UpdateColorBoard add the rules for new codes and new boards. The class
 * keeps no fields and is marked serializable so ColorState can store it with its state.
 */
using System.Collections.Generic;
using Ixdenex.Entity;
using Ixdenex.Common;

namespace Ixdenex.ColorMaintain
{
    [System.Serializable]
    public class ColorMaintain
    {
        public TalmetraColorBoard GetColorBoard(string id)
        {
            return EntityBase<ColorBoardRef, ColorBoardDB, ColorBoardHome>.Home.GetColorBoard(id);
        }

        public List<TalmetraColorBoard> GetColorBoards(int year)
        {
            return EntityBase<ColorBoardRef, ColorBoardDB, ColorBoardHome>.Home.GetColorBoards(year);
        }

        public bool CheckRemovedColor(int boardid, string colorcode)
        {
            return EntityBase<ColorBoardRef, ColorBoardDB, ColorBoardHome>.Home.CheckRemovedColor(boardid, colorcode);
        }

        public List<TalmetraBaseColor> GetBoardColors(string boardid)
        {
            // Reads through DB rather than Home and returns the board's colors as a list.
            return EntityBase<ColorBoardRef, ColorBoardDB, ColorBoardHome>.DB.GetBoardColorsList(boardid);
        }

        public List<TalmetraOrginalColorRef> GetAllOrginalColor(string searchcode)
        {
            return EntityBase<TalmetraOrginalColorRef, TalmetraOrginalColorDB, TalmetraOrginalColorHome>.Home.GetAllOrginalColor(searchcode);
        }

        public bool UpdateOriginalColor(string guid, string pantone, string colordesc, bool isstandard, string brandid,bool isactive, string refpantone, string direction, string username)
        {
            // A new code is generated for the brand only when pantone is the literal "New" and
            // isstandard is false; a standard color passed as "New" looks up "New" itself.
            string newpantone = "";
            if (pantone == "New" && !isstandard)
                newpantone = EntityBase<TalmetraOrginalColorRef, TalmetraOrginalColorDB, TalmetraOrginalColorHome>.DB.GenNewPantoneCode(new TalmetraBrand(brandid));
            else
                newpantone = pantone;
            TalmetraOrginalColor gioorginal = EntityBase<TalmetraOrginalColorRef, TalmetraOrginalColorDB, TalmetraOrginalColorHome>.Home.GetOrginalColor(newpantone);
            TalmetraOrginalColorRef gioref = gioorginal.Soul;
            // A color whose PantoneDescription is already set is left untouched and false is
            // returned, so this call only fills in colors that have no description yet.
            if (gioref.PantoneDescription != null)
                return false;
            // The description entity is created on demand from the color's ClassId and KeyId,
            // since Edes is written to it below.
            if (gioref.Desc == null)
                gioref.Desc = new TalmetraDescription(gioorginal.ClassId, gioorginal.KeyId, true, true, true, true).Soul;
            gioref.PantoneDescription = colordesc;
            gioref.IsActive = isactive;
            gioref.BrandId = brandid;
            gioref.Properties["ImageId"] = guid;
            gioref.Desc.Edes = colordesc;
            gioref.username = username;
            // Save writes the entity; the ImageId entry placed in Properties is written by its own
            // SaveProperty call afterwards.
            EntityBase<TalmetraOrginalColorRef, TalmetraOrginalColorDB, TalmetraOrginalColorHome>.DB.Save(gioref);
            EntityBase<TalmetraOrginalColorRef, TalmetraOrginalColorDB, TalmetraOrginalColorHome>.DB.SaveProperty(gioref, "ImageId");
            return true;
        }

        public TalmetraOrginalColor GetOrginalColor(string id)
        {
            return EntityBase<TalmetraOrginalColorRef, TalmetraOrginalColorDB, TalmetraOrginalColorHome>.Home.GetOrginalColor(id);
        }

        public string UpdateColorBoard(ColorBoardRef data)
        {
            // "-1" marks a board not yet stored: a new id is allocated first so that Save and the
            // caller both get a real BoardId.
            if (data.BoardId == "-1")
            {
                data.BoardId = EntityBase<ColorBoardRef, ColorBoardDB, ColorBoardHome>.DB.NewAColorBoard();
            }

            EntityBase<ColorBoardRef, ColorBoardDB, ColorBoardHome>.DB.Save(data);
            return data.BoardId;
        }

        public bool DeletePantone(string pantone, string username)
        {
            return EntityBase<TalmetraOrginalColorRef, TalmetraOrginalColorDB, TalmetraOrginalColorHome>.DB.DeletePantone(pantone, username);
        }
    }
}
