/// <summary>
/// One row of a sdkandnavigation list: provider id, weight and site id, as the settings parse reads them.
/// </summary>
public class SDkPriorityBH
{
	public int Pname;
	public int wtg;
	public string SiteId;

	public SDkPriorityBH(int Pname, int wtg, string SiteId)
	{
		this.Pname = Pname;
		this.wtg = wtg;
		this.SiteId = SiteId;
	}
}
