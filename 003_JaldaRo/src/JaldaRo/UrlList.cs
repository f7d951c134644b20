namespace JaldaRo
{
	/// <summary>
	/// One link entry from the upload response. Every field starts as an empty string rather than
	/// null.
	/// </summary>
	public class UrlList
	{
		private string FileName1;

		private string Url1;

		private string UrlNormal1;

		public string FileName
		{
			get
			{
				return FileName1;
			}
			set
			{
				FileName1 = value;
			}
		}

		public string Url
		{
			get
			{
				return Url1;
			}
			set
			{
				Url1 = value;
			}
		}

		public string UrlNormal
		{
			get
			{
				return UrlNormal1;
			}
			set
			{
				UrlNormal1 = value;
			}
		}

		public UrlList()
		{
			FileName1 = "";
			Url1 = "";
			UrlNormal1 = "";
		}
	}
}
