using System.Data;
using System.IO;

namespace Ixdenex.Common
{
    public static class SysUtil
    {
        /// <summary>
        /// The first step of an Equals: 1 when a and b are the same object, 0 when either is null
        /// or their types differ, 2 (undecided) when the caller must compare the contents.
        /// </summary>
        public static int ObjEquals(object a, object b)
        {
            if (object.ReferenceEquals(a, b))
                return 1;
            if (a == null || b == null)
                return 0;
            if (a.GetType() != b.GetType())
                return 0;
            return 2;
        }

        /// <summary>
        /// A typed DataSet read back from the bytes of its XML (DataSet.WriteXml).
        /// </summary>
        public static T DeserializeDataSet<T>(byte[] data) where T : DataSet, new()
        {
            T ds = new T();
            using (MemoryStream ms = new MemoryStream(data))
                ds.ReadXml(ms);
            return ds;
        }
    }
}
