/*
 * Creates color status entities from a style id and a color id. GetColorStatus loads the entity
 * through GetData, while FindByKey builds an unloaded one from the two parts of a
 * DupleStrEntityKey.
 */
namespace Ixdenex.Entity
{
    public class ColorStatusHome:HomeBase<ColorStatusDB,DupleStrEntityKey>
    {
        public TalmetraColorStatus GetColorStatus(string styleID, string colorID)
        {
            TalmetraColorStatus c = new TalmetraColorStatus(styleID,colorID);
            c = (TalmetraColorStatus)c.GetData();
            return c;
        }

        public override Entity FindByKey(DupleStrEntityKey k)
        {
            return new TalmetraColorStatus(k.FirstKeyString, k.SecondKeyString);
        }

    }
}
