/// <summary>
/// Holds six strings for one tile entry; each can be read or changed through its public field or
/// its matching property, since both use the same storage.
/// </summary>
public class TileAdList
{
	public string strName;
	public string strPkjId;
	public string strListIcon;
	public string strGridIcon;
	public string strImgLink;
	public string strHtmlRes;
	/// <summary>
	/// Stores each argument as given, with no null or empty checks, in the same order as the
	/// fields.
	/// </summary>
	public TileAdList(string strName, string strPkjId, string strListIcon, string strGridIcon, string strImgLink, string strHtmlRes)
	{
		this.strName = strName;
		this.strPkjId = strPkjId;
		this.strListIcon = strListIcon;
		this.strGridIcon = strGridIcon;
		this.strImgLink = strImgLink;
		this.strHtmlRes = strHtmlRes;
	}
	public string sName
	{
		get
		{
			return this.strName;
		}
		set
		{
			this.strName = value;
		} 
	}
	public string sPkjId
	{
		get
		{
			return this.strPkjId;
		}
		set
		{
			this.strPkjId = value;
		} 
	}
	public string sListIcon
	{
		get
		{
			return this.strListIcon;
		}
		set
		{
			this.strListIcon = value;
		} 
	}
	public string sGridIcon
	{
		get
		{
			return this.strGridIcon;
		}
		set
		{
			this.strGridIcon = value;
		} 
	}
	public string sImgLink
	{
		get
		{
			return this.strImgLink;
		}
		set
		{
			this.strImgLink = value;
		} 
	}
	/// <summary>
	/// Setting this property also changes strHtmlRes, because both use one field.
	/// </summary>
	public string sHtmlRes
	{
		get
		{
			return this.strHtmlRes;
		}
		set
		{
			this.strHtmlRes = value;
		} 
	}
}
