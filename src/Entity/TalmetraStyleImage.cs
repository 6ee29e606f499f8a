using System;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// One image of a style. The style image id is the style id, "_" and the image's Index, for
    /// example "AB1234567_2".
    /// </summary>
    public class TalmetraStyleImageRef : BaseEntityRef
    {
        private string _imageId;
        private string _imageDescription;
        private int _index;

        public string StyleImageId
        {
            get { return Id; }
            set { Id = value; }
        }

        public string ImageId
        {
            get { return _imageId; }
            set { _imageId = value; }
        }

        public string ImageDescription
        {
            get { return _imageDescription; }
            set { _imageDescription = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
    }

    public class TalmetraStyleImage : EntityBase<TalmetraStyleImageRef, TalmetraStyleImageDB, TalmetraStyleImageHome>
    {
        public TalmetraStyleImage(string styleImageId) : base(styleImageId)
        {
            // The index is not stored apart from the id, so it is read back from the id's suffix.
            string index = styleImageId.Substring(styleImageId.LastIndexOf('_') + 1);
            if (SystemFunction.IsInteger(index))
                _soul.Index = Convert.ToInt32(index);
        }

        public override string ClassId
        {
            get { return _styleimageclassid; }
        }
        private static string _styleimageclassid = "STYLEIMAGE";
    }

    public class TalmetraStyleImageHome : HomeBase<TalmetraStyleImageDB, StrEntityKey>
    {
        public TalmetraStyleImage GetStyleImage(string styleImageId)
        {
            TalmetraStyleImage instance = new TalmetraStyleImage(styleImageId);
            instance = (TalmetraStyleImage)instance.GetData();
            return instance;
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            return new TalmetraStyleImage(k.KeyString);
        }
    }
}
