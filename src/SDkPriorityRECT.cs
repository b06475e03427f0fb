/// <summary>
/// One row of a sdkandnavigation list, kept as SDkPriorityBH keeps it.
/// </summary>
public class SDkPriorityRECT : SDkPriorityBH
{
	public SDkPriorityRECT(int Pname, int wtg, string SiteId) : base(Pname, wtg, SiteId)
	{
	}
}
