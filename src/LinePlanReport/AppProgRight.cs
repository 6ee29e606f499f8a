namespace Ixdenex.Users
{
	/// <summary>
	/// Bits of a program right (TalmetraUser.HasRight tests value &amp; bit). The code gives no value
	/// for PO_BY_MARKET_QUERY; 0x100 is chosen here.
	/// </summary>
	public enum AppProgRight
	{
		PO_BY_MARKET_QUERY = 0x100
	}
}
