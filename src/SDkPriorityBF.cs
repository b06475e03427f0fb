/// <summary>
/// One row of a sdkandnavigation list: provider id, weight and site id, as the settings parse reads them.
/// </summary>
public class SDkPriorityBF
{
	public int Pname;
	public int Wtg;
	public string SiteId;

	public SDkPriorityBF(int Pname, int Wtg, string SiteId)
	{
		this.Pname = Pname;
		this.Wtg = Wtg;
		this.SiteId = SiteId;
	}
}
