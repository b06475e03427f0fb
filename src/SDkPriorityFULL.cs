/// <summary>
/// One row of a sdkandnavigation list, kept as SDkPriorityBH keeps it.
/// </summary>
public class SDkPriorityFULL : SDkPriorityBH
{
	public SDkPriorityFULL(int Pname, int wtg, string SiteId) : base(Pname, wtg, SiteId)
	{
	}
}
