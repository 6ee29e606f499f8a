namespace Ixdenex.Entity
{
    /// <summary>
    /// Bits of a function right, tested by TalmetraUser.HasRight against a role's "Right.XXXX"
    /// mask (e.g. "Right.MFSTYL", "Right.MFCOLR"): Edit = 1 (may apply), Approve = 2.
    /// </summary>
    public static class FuncRightCat
    {
        public const int Edit = 1;
        public const int Approve = 2;
    }
}
