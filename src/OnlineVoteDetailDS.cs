/*
 * Declares an empty internal class with an empty private nested class; neither holds state or
 * behavior.
 */
using System.Data.SqlClient;

/// <summary>
///OnlineVoteDetailDS 的摘要说明 
/// </summary>
internal class OnlineVoteDetailDS
{
    public OnlineVoteDetailDS() { }
    #region << ByAnswerDetailDataTable >>

    private class ByAnswerDetailDataTable 
    {
        public ByAnswerDetailDataTable()  { }
    }
    #endregion
}
