namespace Ixdenex.Entity
{
    /// <summary>
    /// Right bits of their own beside FuncRightCat's, tested by TalmetraUser.HasRight against a
    /// role's "Right.XXXX" mask: ModifyStyleProperty = 4 on "Right.MFSTYL" (every market's style
    /// properties and designers); CanDelete = 8 (e.g. on "Right.POPUOH": may delete, and so approve,
    /// purchase orders).
    /// </summary>
    public static class TalmetraUserRights
    {
        public const int ModifyStyleProperty = 4;
        public const int CanDelete = 8;
    }
}
