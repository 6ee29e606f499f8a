namespace Ixdenex.DailyOperationalError
{
    /// <summary>
    /// The top-level exception types that DOERhistory tells apart. Move is 1, the type whose
    /// subtype 3 is merged per date (DailyOERController.GetDataDetail); Return is 2, a value of its
    /// own, since the code gives none.
    /// </summary>
    public class Declaration
    {
        public enum QueryType
        {
            Move = 1,
            Return = 2
        }
    }
}
