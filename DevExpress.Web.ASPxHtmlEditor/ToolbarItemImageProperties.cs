namespace DevExpress.Web.ASPxHtmlEditor {
	using System.ComponentModel;
	/// <summary>
	/// The image settings of a toolbar item. A setting that was never set reads as empty.
	/// </summary>
	public class ToolbarItemImageProperties {
		string url;
		string alternateText;
		[DefaultValue("")]
		public string Url {
			get { return url ?? string.Empty; }
			set { url = value; }
		}
		[DefaultValue("")]
		public string AlternateText {
			get { return alternateText ?? string.Empty; }
			set { alternateText = value; }
		}
		/// <summary>
		/// Copies only the settings that were set on source, so they win over those here.
		/// </summary>
		public void CopyFrom(ToolbarItemImageProperties source) {
			if(source.url != null) url = source.url;
			if(source.alternateText != null) alternateText = source.alternateText;
		}
	}
}
